namespace FennoRel.Core.ServiceModel.DTO
{
    using System;

    using ServiceStack.DataAnnotations;

    using ServiceStack;

    /// <summary>
    /// Systemvariables DTO to hold values holded in the database
    /// </summary>
    [Route("/core/systemvariables", "POST")]
    [Alias("SysVariablerUpdate")]
    public class SystemVariablesDefinitionDTO
    {
        /// <summary>
        /// System variable primary key
        /// </summary>
        [Alias("VarId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Name of the variable
        /// </summary>
        [Alias("VariableNavn")]
        [PrimaryKey]
        public string Name { get; set; }

        /// <summary>
        /// Real name of the variable in the application
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// Description of the system variable
        /// </summary>
        [Alias("Beskrivelse")]
        public string Description { get; set; }

        /// <summary>
        /// Group integer
        /// </summary>
        public int? GroupId { get; set; }

        /// <summary>
        /// Group name of the system variable
        /// </summary>
        public string Group { get; set; }

        /// <summary>
        /// Determines if its visible in Report designer
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// Default value as string
        /// </summary>
        [Alias("Vaerdi")]
        public string DefaultValue { get; set; }

        /// <summary>
        /// Type of contents of the field
        /// </summary>
        [Alias("Felttype")]
        public int? DataType { get; set; }

        /// <summary>
        /// Does this definition Table or List value
        /// If true the one one and only value should be in the value
        /// </summary>
        public bool ListTableValue { get; set; }

        /// <summary>
        /// Table Value list semi koleon seperated value
        /// </summary>
        public string ListValue { get; set; }

        /// <summary>
        /// Display Priority
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// is this a SOX compliant variable?
        /// </summary>
        public bool Sox { get; set; }

        /// <summary>
        /// Create date of the variable
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// Build number when variable was build in the Executeble engine
        /// </summary>
        public int? BuildNo { get; set; }

        /// <summary>
        /// When the variables is a reference to an enum table this fields holds the identity of this table
        /// </summary>
        public int? EnumHdrId { get; set; }

        /// <summary>
        /// Usage status of the variable
        /// </summary>
        public int? IsUsedStatus { get; set; }

        /// <summary>
        /// When clicked opens a url to help for entering a value for this field
        /// </summary>
        public string HelpUrl { get; set; }

        /// <summary>
        /// Not stored with this record. It carries the current value from SysVariabler, while
        /// DefaultValue comes from Vaerdi in this table.
        /// </summary>
        [Alias("SysVariabler")]
        [Ignore]
        public string Value { get; set; }
    }
}
