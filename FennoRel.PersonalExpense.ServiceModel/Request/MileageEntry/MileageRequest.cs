/*
 * Request DTO for POSTing one mileage trip, returning a MileageDTO. It carries addresses, job,
 * rate, creditor, car, distance and optional GPS start and end points.
 */
using System;
using ServiceStack;
using FennoRel.PersonalExpense.ServiceModel.DTO.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.MileageEntry
{
    [Route("/mileage", Verbs = "POST")]
    public class MileageRequest : IReturn<MileageDTO>
    {
        public int Id { get; set; }

        public string ToAddress { get; set; }

        public string FromAddress { get; set; }

        /// <summary>
        /// GoogleDistance is a float while Distance is a decimal, and each is kept in its own
        /// field.
        /// </summary>
        public float GoogleDistance { get; set; }

        public int GoogleDuration { get; set; }

        public DateTime? TripDate { get; set; }

        public int JobId { get; set; }

        public int MileageRateId { get; set; }

        public string CarRegNo { get; set; }

        public int CreditorId { get; set; }

        public string Comment { get; set; }

        public decimal Distance { get; set; }

        public int EmployeePaymentSettlementType { get; set; }

        /// <summary>
        /// The four GPS coordinates are nullable, so a trip can be sent without any position.
        /// </summary>
        public float? StartGPSLongtitude { get; set; }

        public float? StartGPSLatitude { get; set; }

        public float? EndGPSLongtitide { get; set; }

        public float? EndGPSLatitude { get; set; }

        /// <summary>
        /// The status and unit fields are plain ints rather than enums.
        /// </summary>
        public int ApprovalStatus { get; set; }

        public int DistanceCalculationStatus { get; set; }

        public int DistanceUnitType { get; set; }
    }
}
