namespace FennoRel.Core.ServiceModel.ObjectReference.DTO
{
    /// <summary>
    /// Icon and background colour for one object reference.
    /// </summary>
    [ServiceStack.DataAnnotations.Alias("ObjectReferenceIconColorScheme")]
    public class ObjectReferenceIconColorSchemeDTO
    {
        /// <summary>
        /// Computed from Reftype and RefId and never stored. For example, Reftype 2 and RefId 15 give "2_15".
        /// </summary>
        [ServiceStack.DataAnnotations.Ignore]
        public string Id { get { return Reftype + "_" + RefId; } }

        public int Reftype { get; set; }

        public int RefId { get; set; }

        public string BaseIcon { get; set; }

        public string BackgroundColor { get; set; }
    }
}
