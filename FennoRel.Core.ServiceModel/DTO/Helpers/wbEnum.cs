#region

using ServiceStack.DataAnnotations;

#endregion

namespace FennoRel.Core.ServiceModel.DTO.Helpers
{
    /// <summary>
    /// Core enum table for translation value lookups
    /// </summary>
    [Alias("wbEnum")]
    public class wbEnum
    {
        /// <summary>
        /// Identity pk
        /// </summary>
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Enum header identifier
        /// </summary>
        [Alias("EnumHdrId")]
        [PrimaryKey]
        public int HeaderId { get; set; }

        /// <summary>
        /// Enum value
        /// </summary>
        [Alias("EnumVal")]
        [PrimaryKey]
        public int Value { get; set; }

        /// <summary>
        /// Enum description to provide an info message about the enum value
        /// </summary>
        [Alias("EnumDesc")]
        public string Description { get; set; }
    }
}
