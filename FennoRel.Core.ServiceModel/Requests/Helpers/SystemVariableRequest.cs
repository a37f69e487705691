#region

using ServiceStack;

#endregion

namespace FennoRel.Core.ServiceModel.Requests.Helpers
{
    using FennoRel.Core.ServiceModel.DTO;

    /// <summary>
    /// Retrieves a single system variable value
    /// </summary>
    [Route("/core/systemvariable/{Id}")]
    [Api("Get a single system variable value")]
    public class SystemVariableRequest : IReturn<SystemVariablesDefinitionDTO>
    {
        /// <summary>
        /// The id of the variable
        /// </summary>
        [ApiMember(Name = "Id", Description = "Return a single string by its id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Sets the visibility of a single system variable 
    /// </summary>
    [Route("/core/systemvariable/{Id}/visibility/{Visible}")]
    [Api("Get a single system variable value")]
    public class SystemVariableVisibilityRequest : IReturn<bool>
    {
        /// <summary>
        /// The id of the variable
        /// </summary>
        [ApiMember(Name = "Id", Description = "Return a single string by its id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The new visibility value
        /// </summary>
        [ApiMember(Name = "Visible", Description = "Sets the visibility of the system variable", ParameterType = "path", DataType = "bool", IsRequired = true)]
        public bool Visible { get; set; }
    }

    /// <summary>
    /// Sets the value of a single system variable
    /// </summary>
    [Route("/core/systemvariable/{Id}/value", Verbs = "POST,Get")]
    [Api("Get a single system variable value")]
    public class SystemVariableValueRequest : IReturn<string>
    {
        /// <summary>
        /// The id of the variable
        /// </summary>
        [ApiMember(Name = "Id", Description = "Return a single string by its id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The new value
        /// </summary>
        [ApiMember(Name = "Value", Description = "Sets the system variables value", ParameterType = "query", DataType = "int", IsRequired = true)]
        public string Value { get; set; }
    }

    /// <summary>
    /// The system variables request.
    /// Retrieves a list of all system variables
    /// </summary>
    [Route("/core/systemvariables", Verbs = "GET")]
    [Api("Get all system variables")]
    public class SystemVariablesRequest : IReturn<SystemVariablesDefinitionDTO>
    {
    }

    /// <summary>
    /// The insert system variable request.
    /// </summary>
    [Route("/core/systemvariables", Verbs = "PUT")]
    [Api("Insert new variable")]
    public class InsertSystemVariableRequest : IReturn<SystemVariablesDefinitionDTO>
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the default.
        /// </summary>
        public string Default { get; set; }

        /// <summary>
        /// Gets or sets the data type.
        /// </summary>
        public int DataType { get; set; }
    }

    /// <summary>
    /// WBEnum request class
    /// </summary>
    public class WBEnum
    {
        /// <summary>
        /// Request enum base
        /// </summary>
        [Route("/core/enum/{id}", "GET")]
        [Api("Get a single WBEnum")]
        public class WBEnumRequest : IReturn<DTO.Helpers.EnumTable>
        {
            /// <summary>
            /// Taken from the {id} path segment.
            /// </summary>
            [ApiMember(Name = "Id", Description = "Return a single enum by its id", ParameterType = "path", DataType = "int", IsRequired = true)]
            public int Id { get; set; }
        }
    }
}
