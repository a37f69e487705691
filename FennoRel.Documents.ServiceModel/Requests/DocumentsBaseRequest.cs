/*
 * Shared query-string options for document listing requests. Each flag is a nullable boolean, so a
 * parameter left out stays null and can be told apart from an explicit false.
 */
using ServiceStack;

namespace FennoRel.Documents.ServiceModel.Requests
{
	/// <summary>
	/// Abstract, so only derived request types expose these options.
	/// </summary>
	public abstract class DocumentsBaseRequest
	{
		[ApiMember(Name = "Recursive", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Should the result contain all sub directories and files, default is true.")]
		public bool? Recursive { get; set; }

		[ApiMember(Name = "IncludeFiles", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Should the result include files, default is true.")]
		public bool? IncludeFiles { get; set; }				

		[ApiMember(Name = "IncludeDirectories", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Should the result include directories, default is true.")]
		public bool? IncludeDirectories { get; set; }

		/// <summary>
		/// The documented parameter name matches the property name letter for letter, so the
		/// metadata and the bound query key agree.
		/// </summary>
		[ApiMember(Name = "InclueFileTypeDirectories", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Should include \"fake\" directories that contains of files grouped by type, default is true.")]
		public bool? InclueFileTypeDirectories { get; set; }		

		[ApiMember(Name = "ReturnDirectoriesAsSingleLayer", ParameterType = "query", DataType = "boolean", IsRequired = false, Description = "Returns all sub directories in the top layer, default is false.")]
		public bool? ReturnDirectoriesAsSingleLayer { get; set; }
	}
}
