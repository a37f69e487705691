/*
 * Maps the EmpPost table of employee positions, keyed by the database-generated PostId column,
 * with a title and a description.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace FennoRel.Resource.ServiceModel.DTO.Employee
{
    [Alias("EmpPost")]
    public class EmployeePositionDTO
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("PostId")]
        public int Id { get; set; }

        public string Title { get; set; }

        [Alias("Descr")]
        public string Description { get; set; }
    }
}
