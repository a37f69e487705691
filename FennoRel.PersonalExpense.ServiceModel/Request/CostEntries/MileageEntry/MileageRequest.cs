/*
 * Reads or submits a mileage trip and answers with MileageDTO. GET or POST on the Id route
 * addresses an existing entry, while POST to /mileage has no Id in its path, so Id stays 0 unless
 * the body sets it. Distances come both as reported route figures and as entered totals, and trip
 * ends can be given as addresses, GPS coordinates or location ids.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using FennoRel.PersonalExpense.ServiceModel.DTO.CostEntries.MileageEntry;

namespace FennoRel.PersonalExpense.ServiceModel.Request.CostEntries.MileageEntry
{
    [Route("/personalexpense/mileage/{Id}", Verbs = "GET,POST")]
    [Route("/mileage", Verbs = "POST")]
    public class MileageRequest : IReturn<MileageDTO>
    {
        public int Id { get; set; }
        public string ToAddress { get; set; }
        public string FromAddress { get; set; }
        public decimal GoogleDistance { get; set; }
        public decimal GoogleDuration { get; set; }
        public DateTime? TripDate { get; set; }
        public int JobId { get; set; }
        public int MileageRateId { get; set; }
        public string CarRegNo { get; set; }
        public int CreditorId { get; set; }
        public string Comment { get; set; }
        public decimal? Distance { get; set; }
        public decimal DistanceTotal { get; set; }
        public decimal DistanceOneWay { get; set; }
        public int EmployeePaymentSettlementType { get; set; }
        public float? StartGPSLongtitude { get; set; }
        public float? StartGPSLatitude { get; set; }
        public float? EndGPSLongtitide { get; set; }
        public float? EndGPSLatitude { get; set; }
        public int ApprovalStatus { get; set; }
        public int DistanceCalculationStatus { get; set; }

        [Description("Enum 636")]
        public int DistanceUnitType { get; set; }
        public int? StartLocationId { get; set; }
        public int? EndLocationId { get; set; }
        public bool OneWay { get; set; }
    }
}
