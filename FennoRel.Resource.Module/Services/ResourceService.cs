/*
 * Answers ServiceStack requests about records in the ress table: addresses, resources, employees,
 * prospects, contacts, customers, customer access and capacity profiles. Each handler maps one
 * request type to an OrmLite query, a stored procedure call or an upsert on the shared Db
 * connection, and keeps no state between calls. UserSession supplies the default resource id and
 * the account type used in permission checks. Pictures are uploaded once and stored pre-scaled in
 * several square sizes; reads select one size column and answer with caching headers. All bulk
 * customer-access changes go through one stored procedure and differ only in the action code
 * passed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using FennoRel.RestEngine;
using FennoRel.RestEngine.ErrorHandeling;
using FennoRel.RestEngine.Helpers;
using FennoRel.Resource.ServiceModel.DTO;
using FennoRel.Resource.ServiceModel.Requests;
using FennoRel.Resource.ServiceModel.Requests.Employee;

namespace FennoRel.Resource.Module.Services
{
    [RequiredPermission]
    public class ResourceService : FennoRelService
    {
        #region Address

        /// <summary>
        /// Gets the address.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>ResourceAddressDTO.</returns>
        public ResourceAddressDTO Get(ResourceAddressRequest request)
        {
            // Defaults to the caller's own address; a supplied Id replaces it, and Single yields
            // null when no address row matches.
            var resourceId = this.UserSession.UserId;
            if (request.Id != null) resourceId = request.Id.Value;
            return Db.Single<ResourceAddressDTO>(x => x.ResourceId == resourceId);
        }

        #endregion

        #region Resource

        /// <summary>
        /// Gets the resource.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>ResourceDTO.</returns>
        /// <exception cref="FennoRelMessageException">User not found</exception>
        public ResourceDTO Get(ResourceRequest request)
        {
            // Id takes precedence: when both ResourceId and ResourceInitials are set, the initials
            // are ignored.
            if (request.ResourceId.HasValue)
            {
                // The left join keeps resources that have no emp row; PostId and CompId then come
                // back empty.
                return Db.Single<ResourceDTO>("select emp.PostId, emp.CompId, ress.* from ress left join emp on emp.EmpId = ress.RessID where  RessId = @resourceId", new { resourceId = request.ResourceId });
            }
            else if (!string.IsNullOrEmpty(request.ResourceInitials))
            {
                return Db.Single<ResourceDTO>("select emp.PostId, emp.CompId, ress.* from ress left join emp on emp.EmpId = ress.RessID where  ResInitials = @resinitialer", new { resinitialer = request.ResourceInitials });
            }
            else
            {
                // Reached only when neither an id nor non-empty initials was supplied.
                throw new FennoRelMessageException("User not found");
            }
        }
        /// <summary>
        /// Posts the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>ResourceDTO.</returns>
        /// <exception cref="FennoRelMessageException">You do not have permission to change this users information</exception>
        public ResourceDTO Post(ResourceDTO request)
        {
            // Only TypeId values below 4 are guarded, and for them the session's UserAccountType
            // must be 2 or less. Example: TypeId 2 with account type 3 throws; TypeId 5 is saved
            // for any account type.
            if (request.TypeId < 4)
            {
                if (this.UserSession.UserAccountType > 2) throw new FennoRelMessageException("You do not have permission to change this users information");
            }
            // Save inserts or updates by primary key, and false skips saving referenced child
            // objects; the posted object is returned as it came in, not re-read.
            Db.Save<ResourceDTO>(request,false);
            return request;
        }
        #endregion

        #region Resource Picture 

        /// <summary>
        /// Gets the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>System.Object.</returns>
        public object Get(ResourcePictureRequest request)
        {
            // image picks the wanted byte array out of the row once it is loaded; size names the
            // column to select, and null means ImageOriginal.
            Func<ResourcePictureDTO, byte[]> image;
            ResourcePictureDTO pic;
            int? size = null;
            // The requested size rounds up to the next stored size: 100 falls in the 65–128 band
            // and returns Image128, 300 returns the original, 0 is taken as the default 64, and 16
            // or below, negatives included, returns Image16.
            if (request.Size > 256) { image = x => x.ImageOriginal; }
            else if (request.Size > 128) { image = x => x.Image256; size = 256; }
            else if (request.Size > 64) { image = x => x.Image128; size = 128; }
            else if (request.Size > 48 || request.Size == 0) { image = x => x.Image64; size = 64; }
            else if (request.Size > 36) { image = x => x.Image48; size = 48; }
            else if (request.Size > 24) { image = x => x.Image36; size = 36; }
            else if (request.Size > 16) { image = x => x.Image24; size = 24; }
            else { image = x => x.Image16; size = 16; }
            
            // Only the one image column needed is selected, so the other byte arrays on pic stay
            // empty; {1} becomes the size number, giving for example Image128.
            if (size == null)
                pic = Db.SingleFmt<ResourcePictureDTO>("SELECT [ResourceId], [ImageOriginal], [LastUpdated] FROM [ResourcePicture] WHERE [ResourceId] = {0}", request.Id);
            else
                pic = Db.SingleFmt<ResourcePictureDTO>("SELECT [ResourceId], [Image{1}], [LastUpdated] FROM [ResourcePicture] WHERE [ResourceId] = {0}", request.Id, size);
            // No picture row: the resource record decides between a placeholder redirect and 404.
            if (pic == null)
            {
                // The CASE yields 'M' when the ress row has Sex 2, or when RessTypeID is 2 and the
                // joined emp row has Sex 2, and 'F' for every other matching resource.
                var gender = Db.SqlScalar<char>(@"SELECT CASE 
                                                    	WHEN R.Sex = 2 THEN 'M' 
                                                    	WHEN R.RessTypeID = 2 AND E.Sex = 2 THEN 'M'
                                                    	ELSE 'F'
                                                    END
                                                    FROM Ress AS R
                                                    LEFT JOIN Emp AS E ON R.RessID = E.EmpId
                                                    WHERE R.RessID = @RessId",new {RessId = request.Id});
                // Both letters lead to the same placeholder image via a 302 with a Location
                // header, so the method returns null and the response is carried by status and
                // header. Any value other than M or F, which the CASE never yields for a matched
                // row, reaches the 404.
                if (gender == 'M' || gender == 'F')
                {
                    Response.StatusCode = 302;
                    Response.AddHeader("Location","/images/SVG/ResourceAvatarMetroSex.svg");
                    return null;
                }
                return new HttpResult("Resource not found", System.Net.HttpStatusCode.NotFound);
            }
            // Last-Modified is written in RFC 1123 form ("r"), which keeps whole seconds only;
            // max-age lets clients reuse the image for ten minutes without asking again.
            Response.AddHeader("Last-Modified", pic.LastUpdated.ToUniversalTime().ToString("r"));
            Response.AddHeader("Cache-Control", "max-age=600");
            // Conditional GET: milliseconds are removed from the stored time before comparing,
            // because the client echoes the second-precision header; otherwise a stored time
            // ending in :05.250 would always look newer than an echoed :05 and never give 304.
            if (Request.Headers["If-Modified-Since"] != null && pic.LastUpdated.AddMilliseconds(-pic.LastUpdated.Millisecond).ToUniversalTime() <= DateTime.ParseExact(Request.Headers["If-Modified-Since"], "r", CultureInfo.InvariantCulture))
                return new HttpResult(new byte[0], "image/png", System.Net.HttpStatusCode.NotModified);

            // Applies the selector chosen above to the row that was loaded with exactly that
            // column.
            return new HttpResult(image(pic), "image/png");

        }

        /// <summary>
        /// Anies the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">Resource id must be larger than 0.</exception>
        [NoCache]
        public void Any(ChangeResourcePictureRequest request)
        {
            if (request == null) throw new ArgumentNullException("request");
            int id; // Setting the param properties as the Get()-method
            // Id is parsed from the request parameters; a missing or non-numeric value leaves id
            // at 0, so the exception reports 0 exactly as for an explicit 0 or negative id.
            if (!int.TryParse(Request.GetParam("Id"), out id) || id <= 0) throw new ArgumentOutOfRangeException("Id", id, "Resource id must be larger than 0.");
            // A missing or unparsable CropImageToCenter leaves crop false, which selects the plain
            // resize.
            bool crop; bool.TryParse(Request.GetParam("CropImageToCenter"), out crop);
            // The parsed values are written back so the DTO carries the same id and flag the
            // handler uses.
            request.CropImageToCenter = crop;
            request.Id = id;

            // LastUpdated is set in local time; the Get handler converts it to UTC for
            // Last-Modified and the conditional check.
            var picture = new ResourcePictureDTO { ResourceId = id, LastUpdated = DateTime.Now };
            // Upload image
            using (MemoryStream s = new MemoryStream())
            {
                // The upload is buffered in memory because it is read once per generated size;
                // every resize call is preceded by a Seek to the start, since each call reads the
                // stream and a later call would otherwise begin at its end.
                request.RequestStream.CopyTo(s);
                // With crop, each size comes from CenterResizeAndGetBytes, otherwise from
                // ResizeAndGetBytes; both branches fill the same seven size columns.
                if (crop)
                {
                    s.Seek(0, SeekOrigin.Begin); picture.Image16 = ImageHelper.CenterResizeAndGetBytes(s, 16);
                    s.Seek(0, SeekOrigin.Begin); picture.Image24 = ImageHelper.CenterResizeAndGetBytes(s, 24);
                    s.Seek(0, SeekOrigin.Begin); picture.Image36 = ImageHelper.CenterResizeAndGetBytes(s, 36);
                    s.Seek(0, SeekOrigin.Begin); picture.Image48 = ImageHelper.CenterResizeAndGetBytes(s, 48);
                    s.Seek(0, SeekOrigin.Begin); picture.Image64 = ImageHelper.CenterResizeAndGetBytes(s, 64);
                    s.Seek(0, SeekOrigin.Begin); picture.Image128 = ImageHelper.CenterResizeAndGetBytes(s, 128);
                    s.Seek(0, SeekOrigin.Begin); picture.Image256 = ImageHelper.CenterResizeAndGetBytes(s, 256);
                }
                else
                {
                    s.Seek(0, SeekOrigin.Begin); picture.Image16 = ImageHelper.ResizeAndGetBytes(s, 16);
                    s.Seek(0, SeekOrigin.Begin); picture.Image24 = ImageHelper.ResizeAndGetBytes(s, 24);
                    s.Seek(0, SeekOrigin.Begin); picture.Image36 = ImageHelper.ResizeAndGetBytes(s, 36);
                    s.Seek(0, SeekOrigin.Begin); picture.Image48 = ImageHelper.ResizeAndGetBytes(s, 48);
                    s.Seek(0, SeekOrigin.Begin); picture.Image64 = ImageHelper.ResizeAndGetBytes(s, 64);
                    s.Seek(0, SeekOrigin.Begin); picture.Image128 = ImageHelper.ResizeAndGetBytes(s, 128);
                    s.Seek(0, SeekOrigin.Begin); picture.Image256 = ImageHelper.ResizeAndGetBytes(s, 256);
                }
                // ImageOriginal always goes through ResizeAndGetBytes with 512, whatever the crop
                // flag, so the raw upload itself is not what gets stored.
                s.Seek(0, SeekOrigin.Begin); picture.ImageOriginal = ImageHelper.ResizeAndGetBytes(s, 512);
                // Save to database
                if (Db.SqlScalar<int>(@"SELECT COUNT('') FROM ResourcePicture WHERE ResourceId = @ResourceId", new { ResourceId = id }) > 0)
                {
                    // A row already exists for this resource, so every image column and
                    // LastUpdated are overwritten.
                    Db.Update<ResourcePictureDTO>(picture);
                }
                else
                {
                    // First picture for this resource; false tells Insert not to select back an
                    // identity, since ResourceId is supplied.
                    Db.Insert<ResourcePictureDTO>(picture, false);
                }
            }
        }
        #endregion


        #region All resources
        /// <summary>
        /// Same lookup order as Get(ResourceRequest), id before initials, but the inner join
        /// returns null for a resource that has no matching emp row.
        /// </summary>
        public ResourceDTO Get(EmployeeRequest request)
        {
            if(request.ResourceId.HasValue)
            {
                return Db.SingleFmt<ResourceDTO>("select ress.*, CompId, PostId from ress inner join emp on emp.empid = ress.ressid where RessId = {0}",request.ResourceId);
            }
            else if(!string.IsNullOrEmpty(request.ResourceInitials))
            {
                return Db.SingleFmt<ResourceDTO>("select ress.*, CompId, PostId from ress inner join emp on emp.empid = ress.ressid where ResInitials = {0}",request.ResourceInitials);
            }
            else
            {
                throw new FennoRelMessageException("User not found");
            }
        }
        /// <summary>
        /// Returns every resource that has an emp row, with no filter or paging.
        /// </summary>
        public List<ResourceDTO> Get(EmployeesRequest request)
        {
            return Db.SelectFmt<ResourceDTO>("select ress.*, CompId, PostId from ress inner join emp on emp.empid = ress.ressid");
        }
        #endregion

        #region Prospect
        /// <summary>
        /// Gets the specified identifier.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>ProspectDTO.</returns>
        /// <exception cref="HttpError"></exception>
        public ProspectDTO Get(ProspectByIdRequest request)
        {
            // Only rows with TypeId 6 count, so an id belonging to another type also gives 404.
            var p = Db.Single<ProspectDTO>(x => x.TypeId == 6 && x.Id == request.Id);
            if (p == null) throw HttpError.NotFound("Prospect not found");
            return p;
        }
        /// <summary>
        /// Gets the specified identifier.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>List{ProspectDTO}.</returns>
        public List<ProspectDTO> Get(ProspectRequest request)
        {
            // FilterByActive is always applied, so one call lists either active or inactive
            // prospects; the name filter is a substring match added only when a name is given.
            if (string.IsNullOrEmpty(request.FilterByName))
            {
                return Db.Select<ProspectDTO>(x => x.TypeId == 6 && x.IsActive == request.FilterByActive);
            }
            return Db.Select<ProspectDTO>(x => x.TypeId == 6 && x.Name.Contains(request.FilterByName) && x.IsActive == request.FilterByActive);
        }

        /// <summary>
        /// Posts the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>System.Object.</returns>
        /// <exception cref="System.NotImplementedException"></exception>
        public object Post(PostProspectRequest request)
        {
            // Read through Get first so a missing prospect raises the same 404 before anything is
            // written.
            var resource = Get(new ProspectByIdRequest { Id = request.Id });
            // IsActive cannot be changed here: a request whose IsActive differs from the stored
            // value throws.
            if (resource.IsActive != request.IsActive) throw new NotImplementedException();
            // Stamped on the server, overriding whatever the client put in these two fields.
            request.UpdateDate = DateTime.Now;
            request.UpdatedByResourceId = UserSession.UserId;
            // UpdateNonDefaults writes only fields holding non-default values, so a field sent as
            // null, 0 or false is left unchanged rather than cleared.
            Db.UpdateNonDefaults(request, x => x.Id == request.Id);
            // Returns the row as stored after the update, not the request.
            return Get(new ProspectByIdRequest { Id = request.Id });
        }

        /// <summary>
        /// Inserts the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>System.Object.</returns>
        public object Put(PutProspectRequest request)
        {
            // The caller becomes UserId and, when none is given, the responsible resource as well.
            request.UserId = UserSession.UserId;
            if (!request.ResponsibleResourceId.HasValue) request.ResponsibleResourceId = UserSession.UserId;
            // SqlProc turns the request's properties into parameters of the stored procedure; the
            // NewResourceId output parameter is added before execution and read after it.
            var command = Db.SqlProc("ResCreateNewNewBizz", request);
            var result = command.AddParam("NewResourceId", null, ParameterDirection.Output);
            command.ExecuteScalar();
            // The cast needs the procedure to have set NewResourceId to an integer; the re-read
            // uses the TypeId-6 lookup, so it throws 404 if the created row has another TypeId.
            return Get(new ProspectByIdRequest { Id = (int)result.Value });
        }
        #endregion


        #region Contact
        /// <summary>
        /// Inserts the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>FennoRel.Resource.ServiceModel.DTO.ContactDTO.</returns>
        public ContactDTO Put(InsertResourceContactRequest request)
        {
            // Initials come from the database function GetInitials applied to the name, before the
            // insert.
            var initials = Db.Scalar<string>("select dbo.GetInitials(@Name,1)",new { Name = request.Name });
            // A contact without an explicit parent is owned by the caller.
            if(!request.ParentResourceId.HasValue) request.ParentResourceId = UserSession.UserId;
            // One system-wide default language id fills both ReportLcid and InterfaceLcid.
            var langdef = GetSystemVariable<int>("LanguageDefault");
            // TypeId 10 is what the contact lookups below filter on; true makes Insert return the
            // new identity, which is cast to int for the re-read.
            int id = (int)Db.Insert(new ContactDTO()
            {
                Name = request.Name,
                TypeId = 10,
                IsActive = true,
                Email = request.Email,
                CreateDate = DateTime.Now,
                Initials = initials,
                ParentResourceId = request.ParentResourceId.Value,
                CreateByResourceId = UserSession.UserId,
                UpdateDate = DateTime.Now,
                ReportLcid = langdef,
                InterfaceLcid = langdef
            },true);
            // Returns the freshly stored row.
            return Get(new ResourceContactRequest { ContactId = id });
        }
        /// <summary>
        /// Gets the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>ContactDTO.</returns>
        public List<ContactDTO> Get(ResourceContactsRequest request)
        {
            // All contacts whose parent is the given resource; an empty list when there are none.
            return Db.Select<ContactDTO>(x => x.TypeId == 10 && x.ParentResourceId == request.ResourceId);
        }
        /// <summary>
        /// Gets the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>ContactDTO.</returns>
        public ContactDTO Get(ResourceContactRequest request)
        {
            // Null when the id is missing or belongs to a row whose TypeId is not 10.
            return Db.Single<ContactDTO>(x => x.TypeId == 10 && x.Id == request.ContactId);
        }
        #endregion

        #region Customer
        /// <summary>
        /// Gets the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>ResourceCommonDTO.</returns>
        /// <exception cref="HttpError"></exception>
        public ResourceCommonDTO Get(CustomerRequest request)
        {
            // TypeId 6 filter; a missing id or one of another type raises 404.
            var customer = Db.Single<ResourceCommonDTO>(x => x.TypeId == 6 && x.Id == request.Id);
            if (customer == null) throw HttpError.NotFound("Customer not found");
            return customer;
        }
        /// <summary>
        /// Gets the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>List{ResourceCommonDTO}.</returns>
        public List<ResourceCommonDTO> Get(CustomersRequest request)
        {
            // Filters accumulate on one expression, and each further Where is joined to the
            // previous ones with AND.
            var statement = OrmLiteConfig.DialectProvider.SqlExpression<ResourceCommonDTO>();
            statement.Where(x => x.TypeId == 6);
            // Name is a substring match, applied only when non-empty.
            if (!string.IsNullOrEmpty(request.Name))
            {
                statement.Where(x => x.Name.Contains(request.Name));
            }
            // A null Active means active and inactive customers are both returned.
            if (request.Active != null)
            {
                statement.Where(x => x.IsActive == request.Active.Value);
            }

            // ToSelectStatement renders the built expression to SQL text, which Select then runs.
            return Db.Select<ResourceCommonDTO>(statement.ToSelectStatement());
        }

        #endregion


        #region Customer access

        /// <summary>
        /// Gets the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>List{ResourceAccessDTO}.</returns>
        public List<ResourceAccessDTO> Get(CustomersAccessRequest request)
        {
            // ResAccess rows for the given resource joined to their customers, active customers
            // first, then by customer name.
            List<ResourceAccessDTO> access = Db.SelectFmt<ResourceAccessDTO>(@"select * from ResAccess inner join cust on resAccess.CustId = Cust.CustId where resaccess.ResId = {0} order by Cust.IsActive desc,Cust.CustName",request.Id);
            // Permanent customers are taken from the caller's company, not from the viewed
            // resource.
            var permanentCustomers = Db.Select<ResourcePermanentCustomer>(x => x.CompanyId == UserSession.CompId);
            // Each access row whose customer appears among them is flagged Locked; the permanent
            // list is scanned once per access row.
            foreach (var resourceAccessDTO in access)
            {
                if (permanentCustomers.FirstOrDefault(x => x.CustomerId == resourceAccessDTO.CustomerId) != null)
                {
                    resourceAccessDTO.Locked = true;
                }
            }
            return access;
        }

        /// <summary>
        /// Posts the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>ResourceAccessDTO.</returns>
        public ResourceAccessDTO Post(ResourceAccessDTO request)
        {
            // Only the Display column of the row with this Id is written; every other field in the
            // request is ignored and the request is echoed back unchanged.
            Db.UpdateOnly(new ResourceAccessDTO() { Display = request.Display }, x =>x.Display, y => y.Id == request.Id);
            return request;
        }
        /// <summary>
        /// Posts the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>System.Object.</returns>
        /// <exception cref="System.Exception">You do not have access to do this</exception>
        public bool Post(CustomersAccessSelectAllRequest request)
        {
            // A caller may change their own access list; changing another resource's list requires
            // UserAccountType 1.
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != 1) throw new Exception("You do not have access to do this");
            // The procedure receives the caller, the target resource, a null CustId as no single
            // customer is named, and the action code; its scalar result is discarded.
            Db.SqlScalar<int>("exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action",
                new
                {
                    UID = UserSession.UserId,
                    ResId = request.Id,
                    CustId = (int?)null,
                    Action = (int)SqlPermanentSpAction.SelectAll
                });
            // true is returned whenever the procedure ran without throwing.
            return true;
        }
        /// <summary>
        /// Posts the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>System.Object.</returns>
        /// <exception cref="System.Exception">You do not have access to do this</exception>
        public bool Post(CustomersAccessSelectAllActiveJobsRequest request)
        {
            // Same permission check and procedure call as above; only the Action value differs,
            // and the handlers below follow the same pattern.
            if(request.Id != UserSession.UserId && UserSession.UserAccountType != 1) throw new Exception("You do not have access to do this");
            Db.SqlScalar<int>("exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action",
                new
                {
                    UID = UserSession.UserId,
                    ResId = request.Id,
                    CustId = (int?)null,
                    Action = (int)SqlPermanentSpAction.SelectAllActiveJobs
                });
            return true;
        }
        public bool Post(CustomersAccessSelectAllActiveJobsMyCompanyRequest request)
        {
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != 1) throw new Exception("You do not have access to do this");
            Db.SqlScalar<int>("exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action",
                new
                {
                    UID = UserSession.UserId,
                    ResId = request.Id,
                    CustId = (int?)null,
                    Action = (int)SqlPermanentSpAction.SelectAllActiveJobsMyCompany
                });
            return true;
        }
        /// <summary>
        /// Posts the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>System.Object.</returns>
        /// <exception cref="System.Exception">You do not have access to do this</exception>
        public bool Post(CustomersAccessDeselectAllRequest request)
        {
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != 1) throw new Exception("You do not have access to do this");
            Db.SqlScalar<int>("exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action",
                new
                {
                    UID = UserSession.UserId,
                    ResId = request.Id,
                    CustId = (int?)null,
                    Action = (int)SqlPermanentSpAction.DeselectAll
                });
            return true;
        }
        public bool Post(CustomersAccessDeselectNonActiveRequest request)
        {
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != 1) throw new Exception("You do not have access to do this");
            Db.SqlScalar<int>("exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action",
                new
                {
                    UID = UserSession.UserId,
                    ResId = request.Id,
                    CustId = (int?)null,
                    Action = (int)SqlPermanentSpAction.DeselectNonActive
                });
            return true;
        }
        public bool Post(CustomersAccessDeselectWithoutActiveJobsMyCompanyRequest request)
        {
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != 1) throw new Exception("You do not have access to do this");
            Db.SqlScalar<int>("exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action",
                new
                {
                    UID = UserSession.UserId,
                    ResId = request.Id,
                    CustId = (int?)null,
                    Action = (int)SqlPermanentSpAction.DeselectWithoutActiveJobsMyCompany
                });
            return true;
        }
        public bool Post(CustomersAccessDeselectWithoutActiveJobsRequest request)
        {
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != 1) throw new Exception("You do not have access to do this");
            Db.SqlScalar<int>("exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action",
                new
                {
                    UID = UserSession.UserId,
                    ResId = request.Id,
                    CustId = (int?)null,
                    Action = (int)SqlPermanentSpAction.DeselectWithoutActiveJobs
                });
            return true;
        }
        public bool Post(CustomersAccessDeselectActiveRequest request)
        {
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != 1) throw new Exception("You do not have access to do this");
            Db.SqlScalar<int>("exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action",
                new
                {
                    UID = UserSession.UserId,
                    ResId = request.Id,
                    CustId = (int?)null,
                    Action = (int)SqlPermanentSpAction.DeselectActive
                });
            return true;
        }
        #endregion


        #region Capacity profile

        /// <summary>
        /// Gets the specified request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>ResCapProfileDTO.</returns>
        public ResCapProfileDTO Get(ResCapProfileRequest request)
        {
            // Defaults to the caller's own profile when no resource is given.
            if(!request.ResourceId.HasValue) request.ResourceId = UserSession.UserId;
            // All profiles of the resource are loaded, sorted by ValidFrom descending, and the
            // first already in effect is taken. Example: profiles valid from 30 days ago and from
            // next week give the 30-days-ago one; if every profile starts in the future, null is
            // returned.
            return Db.Select<ResCapProfileDTO>("ResId = " + request.ResourceId.Value).OrderByDescending(x => x.ValidFrom).FirstOrDefault(x => x.ValidFrom <= DateTime.Now.Date);
        }

        #endregion
    }
}
