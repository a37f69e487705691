#region

using ServiceStack.DataAnnotations;

#endregion

namespace FennoRel.Core.ServiceModel.DTO.Helpers
{
    /// <summary>
    /// Enum translation table dto
    /// </summary>
    [Alias("EnumTable")]
    public class EnumTable
    {
        /// <summary>
        /// Genereal value of the enum
        /// </summary>
        [Alias("EnumVal")]
        public int Value { get; set; }
        /// <summary>
        /// Translated string value
        /// </summary>
        [Alias("EnumDescr")]
        public string Description { get; set;
        }
    }
}
