/*
 * Maps a CapacityStatusGraphData row to one item's capacity and bookings for a day, split by
 * booking kind; ItemNumber and ItemTitle are renamed to Id and Title, and every figure is a
 * nullable decimal.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Scheduling.ServiceModel.DTO.Visualization
{
    [Alias("CapacityStatusGraphData")]
    public class CapacityStatusDTO
    {

        [AutoIncrement]
        [PrimaryKey]
        [Alias("ItemNumber")]
        public int Id { get; set; }

        public DateTime? DayDate { get; set; }

        [Alias("ItemTitle")]
        public string Title { get; set; }

        public decimal? Capacity { get; set; }

        public decimal? FixedBooking { get; set; }

        public decimal? FixedBookingNonBillable { get; set; }

        public decimal? TentativeBooking { get; set; }

        public decimal? OnHoldBooking { get; set; }

        public decimal? AbsenceBooking { get; set; }

        public decimal? Overbooked { get; set; }

    }
}
