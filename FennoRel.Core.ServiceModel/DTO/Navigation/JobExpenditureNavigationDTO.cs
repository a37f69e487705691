/*
 * Reads JobExpenseBasicTreeView rows, exposing ElementId as Id with a nullable ParentId.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Core.ServiceModel.DTO.Navigation
{
    [Alias("JobExpenseBasicTreeView")]
    public class JobExpenditureNavigationDTO
    {
        [Alias("ElementId")]
        public int Id { get; set; }
        public string Name { get; set; }
        public int? ParentId { get; set; }
    }
}
