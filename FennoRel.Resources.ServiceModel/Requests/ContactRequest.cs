/*
 * Declares the request types for the contact endpoints: listing the contacts of a resource,
 * fetching one contact, creating a contact by PUT and listing all contacts. Each type implements
 * IReturn, so typed ServiceStack clients know which DTO or list comes back.
 */
using FennoRel.Resources.ServiceModel.DTO;
using ServiceStack;
using System.Collections.Generic;

namespace FennoRel.Resources.ServiceModel.Requests
{
    [Route("/resource/{ResourceId}/contacts", "GET", Summary = "List all Contacts for a Resource")]
    public class ResourceContactsRequest : IReturn<List<ContactDTO>>
    {
        [ApiMember(Name = "ResourceId", Description = "Get contacts that belongs to a specific resource", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int ResourceId { get; set; }
    }

    /// <summary>
    /// The {ContactId} placeholder binds to the ContactId property, which is the only input this
    /// request carries.
    /// </summary>
    [Route("/resource/contact/{ContactId}", "GET", Summary = "Get a single contact for a given id")]
    public class ResourceContactRequest : IReturn<ContactDTO>
    {
        [ApiMember(Name = "ContactId", Description = "Id of a specific contact", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int ContactId { get; set; }
    }

    /// <summary>
    /// Verbs is set by name instead of a second positional argument, and both forms restrict the
    /// route to the given HTTP method. This PUT returns the created contact as a ContactDTO.
    /// </summary>
    [Route("/resource/contact", Verbs = "PUT")]
    public class InsertResourceContactRequest : IReturn<ContactDTO>
    {
        [ApiMember(Name = "Name", Description = "The new contacts name. Will throw an error if the user already exists", ParameterType = "query", DataType = "int", IsRequired = true)]
        public string Name { get; set; }

        [ApiMember(Name = "ParentResourceId", Description = "Parent resource of the Contact. If none is defined, fallback to the calling user", ParameterType = "query", DataType = "int", IsRequired = false)]
        public int? ParentResourceId { get; set; }

        [ApiMember(Name = "Email", Description = "E-mail address for the new contact", ParameterType = "query", DataType = "string", IsRequired = false)]
        public string Email { get; set; }
    }

    /// <summary>
    /// ContactsRequest has no properties, so the route takes no parameters and every call asks for
    /// the full list.
    /// </summary>
    [Route("/resource/contacts", "GET", Summary = "Gets all contacts.")]
    public class ContactsRequest : IReturn<List<ContactDTO>>
    {}

    /// <summary>
    /// The {Id} placeholder binds to the Id property. The same path shape is used by
    /// ResourceContactRequest, with a differently named placeholder.
    /// </summary>
    [Route("/resource/contact/{Id}", "GET", Summary = "Gets info about a specific contact based on the given resource id.")]
    public class ContactRequest : IReturn<ContactDTO>
    {
        [ApiMember(Name = "Id", Description = "Id of a specific contact", ParameterType = "path", DataType = "int", IsRequired=true)]
        public int Id { get; set; }
    }
}
