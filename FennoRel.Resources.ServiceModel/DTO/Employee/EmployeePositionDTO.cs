/*
 * Maps an employee position row with a database-generated key, a title and a description, while
 * the aliases give the stored table and column names.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resources.ServiceModel.DTO.Employee
{
    [Alias("EmpPost")]
    public class EmployeePositionDTO
    {
        [PrimaryKey]
        [Alias("PostId")]
        [AutoIncrement]
        public int Id { get; set; }
        public string Title { get; set; }
        [Alias("Descr")]
        public string Description { get; set; }
    }
}
