/*
 * Request DTOs that ServiceStack binds from HTTP routes, query strings and bodies for resource
 * endpoints: addresses, prospects, pictures, contacts and resource lists. Route attributes map
 * paths and verbs to each class, and a path placeholder such as {Id} fills the property of the
 * same name. IReturn tells typed clients what response to expect. The classes hold data only:
 * ApiMember attributes describe their parameters for the metadata pages, and Alias attributes
 * rename members for OrmLite mapping.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using FennoRel.Resource.ServiceModel.DTO;

namespace FennoRel.Resource.ServiceModel.Requests
{
	#region resources
	/// <summary>
	/// Neither route restricts verbs, and on the route without {Id} the nullable Id stays null
	/// unless the query string supplies it.
	/// </summary>
	[Route("/resource/{Id}/address")]
	[Route("/resource/address")]

	public class ResourceAddressRequest : IReturn<ResourceAddressDTO>
	{
		public int? Id { get; set; }	
	}
	#endregion

	#region prospects


	/// <summary>
	/// The Alias on the class and on its members replaces the names OrmLite uses, so members map to
	/// names such as UID and ResourceName rather than to their property names.
	/// </summary>
	[Route("/Resource/Prospect", "PUT", Summary = "Creates a new Prospect")]
	[Alias("ResCreateNewNewBizz")]
	public class PutProspectRequest : IReturn<ProspectDTO>
	{
		[Alias("UID")]
		[ApiMember(Description = "HIDE THIS FROM THE METADATA PAGE!!!")]
		public Int32 UserId { get; set; }

		[Alias("ResponsibleEmpId")]
		public Int32? ResponsibleResourceId { get; set; }

		[Alias("ResourceName")]
		public String Name { get; set; }

		public String Email { get; set; }
		public String WebAdress { get; set; }

		[Alias("CountryCd")]
		public Int32? Country { get; set; }

		[Alias("BusinessId")]
		public Int32? Industry { get; set; }

		/// <summary>
		/// Marked with ParameterDirection.Output, so NewResourceId is meant to receive a value
		/// produced on execution rather than one sent by the caller.
		/// </summary>
		[Direction(ParameterDirection.Output)]
		[ApiMember(Description = "HIDE THIS FROM THE METADATA PAGE!!!")]
		public Int32 NewResourceId { get; set; }
	}


	/// <summary>
	/// Inherits every property of ProspectDTO, so the POST body binds straight onto the DTO's
	/// fields, and the class adds none of its own.
	/// </summary>
	[Route("/Resource/Prospect", "POST", Summary = "Updates and existing prospect")]
	public class PostProspectRequest : ProspectDTO, IReturn<ProspectDTO>
	{
		
	}


	[Route("/Resource/Prospect/{id}", "GET", Summary = "Get a single Prospect by Id")]
	public class ProspectByIdRequest : IReturn<ProspectDTO>
	{
		public int Id { get; set; }
	}


	[Route("/Resource/Prospects", "GET", Summary = "Get a list of Prospects with a optional filter")]
	public class ProspectRequest : IReturn<List<ProspectDTO>>
	{
		[ApiMember(IsRequired = false, DataType = "string", Name="FilterByName")]
		public String FilterByName { get; set; }

		/// <summary>
		/// A plain bool, so a request that omits FilterByActive binds as false.
		/// </summary>
		[ApiMember(IsRequired = true, DataType = "boolean", Name="FilterByActive")]
		public Boolean FilterByActive { get; set; }
	}

	#endregion

	#region ResourcePicture

	/// <summary>
	/// When the second route matches, Size is not bound and keeps its default of 0.
	/// </summary>
	[Route("/resource/{Id}/picture/{Size}", "GET", Summary = "Returns an resource picture with the size closeset to the requested Size", Notes="Size interval: 16,24,36,48,64,128,256 or orginal")]
	[Route("/resource/{Id}/picture", "GET", Summary = "Returns an resource picture with the default size")]
	public class ResourcePictureRequest : IReturn<Byte[]>
	{
		[ApiMember(Name = "Id", Description = "Resource id", DataType = "int", IsRequired = true, ParameterType="path")]
			public int Id { get; set; }

		[ApiMember(Name = "Size", Description = "Size of the image to return, both vertical and horizontal", DataType = "image/png", ParameterType="path")]
		public int Size { get; set; }
	}

	/// <summary>
	/// IRequiresRequestStream makes ServiceStack hand the raw body to RequestStream instead of
	/// deserializing it, so Id and CropImageToCenter must come from the query string.
	/// </summary>
	[Route("/resource/picture", Verbs = "PUT, POST", Summary = "Changes the resource picture")]
	public class ChangeResourcePictureRequest : IRequiresRequestStream, IReturnVoid
	{
		[ApiMember(Name = "Id", Description = "Resource id", DataType = "integer", ParameterType="query", IsRequired = true)]
		public int Id { get; set; }

		[ApiMember(Name = "CropImageToCenter", Description = "If the image should be cropped and centered", DataType = "boolean", ParameterType="query")]
		public bool CropImageToCenter { get; set; }

		[ApiMember(Name = "RequestStream", Description = "Resource Image", DataType = "string", ParameterType="body", IsRequired = true)]
		public Stream RequestStream { get; set; }
	}

	#endregion

	#region acceptance test

    /// <summary>
    /// ResourceId is taken from the path segment, so a non-numeric segment cannot bind to the int.
    /// </summary>
    [Route("/resource/{ResourceId}/contacts", "GET", Summary = "List all Contacts for a Resource")]
    public class ResourceContactsRequest : IReturn<List<ContactDTO>>
	{
		[ApiMember(Name = "ResourceId", IsRequired = true, Description = "Get contacts that belongs to a specific resource", DataType = "int", ParameterType="path")]
		public int ResourceId { get; set; }
	}

    [Route("/resource/contact/{ContactId}", "GET", Summary = "Get a single contact for a given id")]
    public class ResourceContactRequest : IReturn<ContactDTO>
    {
        [ApiMember(Name = "ContactId", IsRequired = true, Description = "Id of a specific contact", DataType = "int", ParameterType = "path")]
        public int ContactId { get; set; }
    }


    [Route("/resource/contact", "PUT")]
    public class InsertResourceContactRequest : IReturn<ContactDTO>
    {
        [ApiMember(Name = "Name", IsRequired = true, Description = "The new contacts name. Will throw an error if the user already exists", DataType = "int", ParameterType = "query")]
        public string Name { get; set; }

        [ApiMember(Name = "ParentResourceId", IsRequired = false, Description = "Parent resource of the Contact. If none is defined, fallback to the calling user", DataType = "int", ParameterType = "query")]
        public int? ParentResourceId { get; set; }

        [ApiMember(Name = "Email", IsRequired = false, Description = "E-mail address for the new contact", DataType = "string", ParameterType = "query")]
        public string Email { get; set; }
    }


	[Obsolete]
	[Route("/resources/simple", "GET")]
    public class ResourceSimpleRequest : IReturn<List<ResourceSimpleDTO>>
	{
		[ApiMember(Name = "FilterByResourceType", IsRequired = false, Description = "Comman seperated resource types to return", DataType = "string", ParameterType="query")]
		public string FilterByResourceType { get; set; }

		[ApiMember(Name = "IncludeContacts", IsRequired = false, Description = "If contacts should be included if their parent resource is returned", DataType = "boolean", ParameterType="query")]
		public bool IncludeContacts { get; set; }
	}



	[Route("/resources", "GET")]
	public class ResourcesRequest : IReturn<List<ResourceSimpleDTO>>
    {
		
        /// <summary>
        /// A list, so the query string can carry several ResourceType values in one request.
        /// </summary>
        [ApiMember(Name = "ResourceType", IsRequired = false, Description = "List of resource types. Fallback to type 2 and 10 if no values are given (Employee and Contact)", DataType = "List<int>", ParameterType = "query")]
        public List<int> ResourceType { get; set; }

        /// <summary>
        /// Nullable, so an omitted IsActive can be told apart from an explicit false.
        /// </summary>
        [ApiMember(Name = "IsActive", IsRequired = false, Description = "Show deactivated contacts, default false", DataType = "bool", ParameterType = "query")]
        public bool? IsActive { get; set; }
    }



	/// <summary>
	/// Same shape as EmployeeRequest, and ResourceInitials is not in the path, so on this route it
	/// can only arrive through the query string.
	/// </summary>
	[Route("/resource/{ResourceId}", "GET")]
	public class ResourceRequest : IReturn<ResourceDTO>
	{
        public Int32? ResourceId { get; set; }

        public String ResourceInitials { get; set; }
	}




    /// <summary>
    /// No verbs are listed and no IReturn is declared, so the route answers any verb and typed
    /// clients get no response type from it.
    /// </summary>
    [Route("/resource/{ResourceId}/capacity")]
    public class ResCapProfileRequest
    {
        public Int32? ResourceId { get; set; }
    }





    #endregion
}
