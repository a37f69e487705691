/*
 * Maps SysVariabler rows as name and value strings, with the VariableNavn column as primary key
 * and Vaerdi as Value.
 */
namespace FennoRel.Core.ServiceModel.DTO
{
    using ServiceStack.DataAnnotations;

    /// <summary>
    /// Systemvariables DTO
    /// </summary>
    [Alias("SysVariabler")]
    public class SystemVariableDTO
    {
        [PrimaryKey]
        [Alias("VariableNavn")]
        public string Name { get; set; }

        [Alias("Vaerdi")]
        public string Value { get; set; }

        public string HelpUrl { get; set; }
    }
}
