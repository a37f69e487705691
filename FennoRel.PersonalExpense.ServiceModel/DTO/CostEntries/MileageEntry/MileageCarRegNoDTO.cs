/*
 * Maps an employee's car name and registration number to MileageEmployeeCar. The same type is the
 * request body for POST and PUT on the carregistrationnumber route.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;

namespace FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry
{
    [Alias("MileageEmployeeCar")]
    [Route("/personalexpense/mileage/carregistrationnumber", Verbs = HttpMethods.Post + "," + HttpMethods.Put)]
    public class MileageCarRegNoDTO
    {
        [AutoIncrement]
        [PrimaryKey]
        public int RecordId { get; set; }

        /// <summary>
        /// Ignore keeps Id out of the table mapping. Because it has only a getter, it always
        /// returns RecordId.
        /// </summary>
        [Ignore]
        public int Id
        {
            get
            {
                return RecordId;
            }
        }

        public int EmpId { get; set; }
        public DateTime FromDate { get; set; }
        public string CarName { get; set; }
        public string CarRegNo { get; set; }
        public bool IsActive { get; set; }
    }
}
