/*
 * Maps rows of the JobPlan table keyed by PlanId; JobPlansRequest returns a list of them.
 */
using System;
using ServiceStack.DataAnnotations;

namespace FennoRel.Job.ServiceModel.DTO
{
    [Alias("JobPlan")]
    public class JobPlanDTO
    {
        [PrimaryKey]
        public int PlanId { get; set; }
        public int JobId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public int PlanStat { get; set; }
        /// <summary>
        /// Nullable dates let a plan have no start or finish.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? FinishDate { get; set; }
        /// <summary>
        /// From here down, properties with no access modifier are private, except IsActive. OrmLite
        /// and ServiceStack serializers work on public properties, so only the public members are
        /// filled and sent.
        /// </summary>
        bool AllowUseOffDay { get; set; }
        bool AutoExpandTask { get; set; }
        int? BookingLevel { get; set; }
        int? BookingMethod { get; set; }
        bool SchedLock { get; set; }
        int SchedMtd { get; set; }
        public bool IsActive { get; set; }
        bool IsSimulation { get; set; }
        int UpdateId { get; set; }
        DateTime UpdateDate { get; set; }
        string UDC1 { get; set; }
        string UDC2 { get; set; }
        string UDC3 { get; set; }
        string UDC4 { get; set; }
        string UDC5 { get; set; }
        int? GeneralTaskApproverResourceId { get; set; }
        bool EtcEnabled { get; set; }
    }
}
