/*
 * Maps rows of the SysTaskColor table to a color record for OrmLite, with ColorId read into Id and
 * ColorName read into Name.
 */
using ServiceStack.DataAnnotations;

namespace FennoRel.Settings.ServiceModel.DTO
{
    [Alias("SysTaskColor")]
    public class SysTaskColorDTO
    {
        [PrimaryKey]
        [Alias("ColorId")]
        public int Id { get; set; }

        [Alias("ColorName")]
        public string Name { get; set; }
        /// <summary>
        /// Each channel is nullable, so a row can lack any part of its bar color.
        /// </summary>
        public int? BarColourAlpha { get; set; }
        public int? BarColourRed { get; set; }
        public int? BarColourGreen { get; set; }
        public int? BarColourBlue { get; set; }
        public string BarARGB { get; set;}
        public int? SortIndex { get; set; }
        public int? ColorNo { get; set; }
        public string HTMLColor { get; set; }
        public byte[] ColorNoHex { get; set; }
    }
}
