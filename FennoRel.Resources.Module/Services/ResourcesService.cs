/*
 * Answers ServiceStack requests about resources: addresses, employees, prospects, contacts and
 * typed records such as customers, suppliers and teams, each selected through OrmLite on the
 * shared Db connection and mostly filtered by a ResourceType value. Pictures are uploaded once and
 * stored pre-scaled in seven square sizes plus an original passed through the resizer at 512;
 * reads load one size column and answer with Last-Modified, Cache-Control and 304 support. When a
 * resource has no stored picture, GetResourcePicture falls back on GenerateResourceImage, which
 * with FindBestFitFont draws the resource's initials into a PNG under a process-wide lock.
 * Customer-access changes all call one stored procedure with a different action code after
 * checking that the caller is the target or an administrator.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using ServiceStack;
using ServiceStack.OrmLite;
using FennoRel.RestEngine;
using FennoRel.RestEngine.ErrorHandeling;
using FennoRel.RestEngine.Helpers;
using FennoRel.Resources.Module.Extentions;
using FennoRel.Resources.ServiceModel.DTO;
using FennoRel.Resources.ServiceModel.Requests;
using FennoRel.Resources.ServiceModel.Requests.Employee;

namespace FennoRel.Resources.Module.Services
{
    [RequiredPermission]
    public class ResourcesService : FennoRelService
    {
        /// <summary>
        /// Reads the caller's own address unless an Id is given; Single yields null when no row
        /// matches.
        /// </summary>
        public ResourceAddressDTO Get(ResourceAddressRequest request)
        {
            var userId = UserSession.UserId;
            if(request.Id != null)
                userId = request.Id.Value;

            return Db.Single<ResourceAddressDTO>(x => x.ResourceId == userId);
        }
        /// <summary>
        /// Id wins over initials; the left join keeps resources with no emp row, leaving PostId and
        /// CompId empty.
        /// </summary>
        public Resource Get(ResourceRequest request)
        {
            if (request.ResourceId.HasValue)
                return Db.Single<Resource>("select emp.PostId, emp.CompId, ress.* from ress left join emp on emp.EmpId = ress.RessID where  RessId = @resourceId", new { resourceId = request.ResourceId });

            if (!string.IsNullOrEmpty(request.ResourceInitials))
                return Db.Single<Resource>("select emp.PostId, emp.CompId, ress.* from ress left join emp on emp.EmpId = ress.RessID where  ResInitials = @resinitialer", new { resinitialer = request.ResourceInitials });

            // Reached only when neither an id nor non-empty initials was supplied.
            throw new FennoRelMessageException("User not found");
        }
        /// <summary>
        /// Save inserts or updates by primary key; the posted object is returned rather than
        /// re-read.
        /// </summary>
        public Resource Post(Resource request)
        {
            Db.Save(request);
            return request;
        }


        public object Get(ResourcePictureRequest request)
        {
            // databaseSize names the stored column to read; it stays null only for requests above
            // 256, which read ImageOriginal.
            int? databaseSize = null;

            Func<ResourcePictureDTO, byte[]> fn;
            // Requested sizes round up to the next stored size: 30 reads Image36, 200 reads
            // Image256, 0 is taken as the default 64, and 16 or below, negatives included, reads
            // Image16.
            if (request.Size > 256)
            {
                fn = x => x.ImageOriginal;
            }
            else if (request.Size > 128)
            {
                fn = x => x.Image256;
                databaseSize = 256;
            }
            else if (request.Size > 64)
            {
                fn = x => x.Image128;
                databaseSize = 128;
            }
            else if (request.Size > 48 || request.Size == 0)
            {
                fn = x => x.Image64;
                databaseSize = 64;
            }
            else if (request.Size > 36)
            {
                fn = x => x.Image48;
                databaseSize = 48;
            }
            else if (request.Size > 24)
            {
                fn = x => x.Image36;
                databaseSize = 36;
            }
            else if (request.Size > 16)
            {
                fn = x => x.Image24;
                databaseSize = 24;
            }
            else
            {
                fn = x => x.Image16;
                databaseSize = 16;
            }

            ResourcePictureDTO resourcePictureRow;
            // Only the one needed image column is loaded; {1} is filled with the size, giving for
            // example Image48.
            if (databaseSize == null)
                resourcePictureRow = Db.SingleFmt<ResourcePictureDTO>("SELECT [ResourceId], [ImageOriginal], [LastUpdated] FROM [ResourcePicture] WHERE [ResourceId] = {0}", request.Id);
            else
                resourcePictureRow = Db.SingleFmt<ResourcePictureDTO>("SELECT [ResourceId], [Image{1}], [LastUpdated] FROM [ResourcePicture] WHERE [ResourceId] = {0}", request.Id, databaseSize);

            DateTime lastUpdated;
            // No stored picture: draw one from the resource's initials instead, or answer 404 when
            // the resource itself does not exist.
            if (resourcePictureRow == null)
            {
                // The column selector is discarded because there is no row to read; the check
                // below therefore always installs the generator.
                fn = null;
                {
                    var resourceRow = this.Db.SingleById<ResourceSimpleDTO>(request.Id);
                    if (resourceRow != null)
                    {
                        // Without a stored picture the resource's UpdateDate drives caching; a
                        // null one becomes DateTime.MinValue, which is never later than any
                        // If-Modified-Since value, so clients sending that header get 304.
                        lastUpdated = resourceRow.UpdateDate ?? DateTime.MinValue;

                        if (fn == null)
                        {
                            // The generator ignores its argument, the null row; a request for the
                            // original draws at 512 pixels, the same limit the upload applies to
                            // ImageOriginal.
                            fn = resourcePicture => GenerateResourceImage(databaseSize ?? 512, resourceRow.Initials);
                        }
                    }
                    else
                    {
                        return new HttpResult("Resource not found", HttpStatusCode.NotFound);
                    }
                }

            }
            else
            {
                // A stored picture uses the timestamp written at upload.
                lastUpdated = resourcePictureRow.LastUpdated;
            }

            // RFC 1123 form ("r") keeps whole seconds, which is why the comparison below drops
            // milliseconds.
            Response.AddHeader("Last-Modified", lastUpdated.ToUniversalTime().ToString("r"));

            //10 min
            Response.AddHeader("Cache-Control", "max-age=600");
            // The body is sent when the client holds no copy or the stored time, with milliseconds
            // removed to match the header's precision, is later than the client's; otherwise an
            // empty 304. Example: stored :05.700 becomes :05, so a client holding :05 gets 304.
            if (Request.Headers["If-Modified-Since"] == null ||
                lastUpdated.AddMilliseconds(-lastUpdated.Millisecond).ToUniversalTime() >
                DateTime.ParseExact(Request.Headers["If-Modified-Since"], "r", CultureInfo.InvariantCulture))
            {
                // For a missing picture the drawing happens only here, after the 304 check, so
                // cached clients never cause it.
                return new HttpResult(fn(resourcePictureRow), "image/png");
            }

            return new HttpResult(new byte[0], "image/png", HttpStatusCode.NotModified);
        }

        [NoCache]
        public void Any(ChangeResourcePictureRequest request)
        {
            if (request == null) throw new ArgumentNullException("request");
            int resourceId;
            // Id is parsed from the request parameters; a missing or non-numeric value leaves 0
            // and fails the same check as 0 or a negative id.
            if (!int.TryParse(Request.GetParam("Id"), out resourceId) || resourceId <= 0)
            {
                throw new ArgumentOutOfRangeException("Id", resourceId, (@"Resource id must be larger than 0."));
            }

            bool cropImageToCenter;
            // An absent or unparsable flag leaves false, selecting the plain resize.
            bool.TryParse(Request.GetParam("CropImageToCenter"), out cropImageToCenter);
            // Written back so the DTO carries the values the handler actually uses.
            request.CropImageToCenter = cropImageToCenter;
            request.Id = resourceId;


            // LastUpdated is local time; the Get handler converts it to UTC for caching.
            var dto = new ResourcePictureDTO
            {
                ResourceId = resourceId,
                LastUpdated = DateTime.Now,
            };

            using (MemoryStream ms = new MemoryStream())
            {

                // Buffered so the upload can be read once per size; each resize is preceded by a
                // Seek to the start because every call reads the stream onward from its current
                // position.
                request.RequestStream.CopyTo(ms);
                // Crop selects CenterResizeAndGetBytes over ResizeAndGetBytes; both branches fill
                // the same seven size columns.
                if (cropImageToCenter)
                {
                    ms.Seek(0, SeekOrigin.Begin);
                    dto.Image16 = ImageHelper.CenterResizeAndGetBytes(ms, 16);
                    ms.Seek(0, SeekOrigin.Begin);
                    dto.Image24 = ImageHelper.CenterResizeAndGetBytes(ms, 24);
                    ms.Seek(0, SeekOrigin.Begin);
                    dto.Image36 = ImageHelper.CenterResizeAndGetBytes(ms, 36);
                    ms.Seek(0, SeekOrigin.Begin);
                    dto.Image48 = ImageHelper.CenterResizeAndGetBytes(ms, 48);
                    ms.Seek(0, SeekOrigin.Begin);
                    dto.Image64 = ImageHelper.CenterResizeAndGetBytes(ms, 64);
                    ms.Seek(0, SeekOrigin.Begin);
                    dto.Image128 = ImageHelper.CenterResizeAndGetBytes(ms, 128);
                    ms.Seek(0, SeekOrigin.Begin);
                    dto.Image256 = ImageHelper.CenterResizeAndGetBytes(ms, 256);
                }
                else
                {
                    ms.Seek(0, SeekOrigin.Begin);
                    dto.Image16 = ImageHelper.ResizeAndGetBytes(ms, 16);
                    ms.Seek(0, SeekOrigin.Begin);
                    dto.Image24 = ImageHelper.ResizeAndGetBytes(ms, 24);
                    ms.Seek(0, SeekOrigin.Begin);
                    dto.Image36 = ImageHelper.ResizeAndGetBytes(ms, 36);
                    ms.Seek(0, SeekOrigin.Begin);
                    dto.Image48 = ImageHelper.ResizeAndGetBytes(ms, 48);
                    ms.Seek(0, SeekOrigin.Begin);
                    dto.Image64 = ImageHelper.ResizeAndGetBytes(ms, 64);
                    ms.Seek(0, SeekOrigin.Begin);
                    dto.Image128 = ImageHelper.ResizeAndGetBytes(ms, 128);
                    ms.Seek(0, SeekOrigin.Begin);
                    dto.Image256 = ImageHelper.ResizeAndGetBytes(ms, 256);
                }
                // ALWAYS resize original with an limit on max size.
                ms.Seek(0, SeekOrigin.Begin);
                dto.ImageOriginal = ImageHelper.ResizeAndGetBytes(ms, 512);

                // Upsert by ResourceId: an existing row is overwritten in full, all image columns
                // and LastUpdated, otherwise a new row is inserted.
                if (Db.SqlScalar<int>("SELECT COUNT('') FROM ResourcePicture WHERE ResourceId = @ResourceId", new { ResourceId = resourceId }) > 0)
                {
                    Db.Update(dto);
                }
                else
                {
                    Db.Insert(dto);
                }
            }
        }

        /// <summary>
        /// Removes every picture row of the resource and returns true even when there was none;
        /// later reads then fall back on the generated initials image.
        /// </summary>
        public bool Delete(ResourcePictureDeleteRequest request)
        {
            Db.Delete<ResourcePictureDTO>(x => x.ResourceId == request.Id);
            return true;
        }

        /// <summary>
        /// true only when a stored picture row exists; a generated image does not count.
        /// </summary>
        public bool Get(ResourcePictureExsistsRequest request)
        {
            return Db.Single<ResourcePictureDTO>(x => x.ResourceId == request.Id) != null;
        }

        /// <summary>libgdiplus's font calls are not safe on several threads at once, so pictures are drawn one at a time.</summary>
        static readonly object FontLock = new object();

        /// <summary>
        /// Draws a size-by-size PNG on a fixed background colour, with the initials in white bold
        /// centered on it when initials are not null; a null value gives a plain square.
        /// </summary>
        byte[] GenerateResourceImage(int size, string initials)
        {
            // Drawing and PNG encoding both happen inside the lock, so concurrent picture requests
            // are served one at a time here.
            lock (FontLock)
            {
                using (Image image = new Bitmap(size, size))
                {
                    using (var g = Graphics.FromImage(image))
                    {
                        g.Clear(Color.FromArgb(135, 205, 222));

                        g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

                        if (initials != null)
                        {
                            // Uses the first family of ResourcseModule.Fonts.
                            var fontFamily = ResourcseModule.Fonts.Families[0];
                            // The font is fitted to the initials padded on the left with W to at
                            // least three characters, so one- and two-letter initials get the same
                            // size as three-letter ones: "AB" is fitted as "WAB". Fitting starts
                            // at size pixels and shrinks until the padded text fits the square.
                            using (var font = FindBestFitFont(g, initials.PadLeft(3, 'W'), new Font(fontFamily, size, FontStyle.Bold, GraphicsUnit.Pixel), size))
                            {
                                // Centering uses the measured size of the unpadded initials, so
                                // short initials sit in the middle rather than leaving room for
                                // the padding.
                                var nameSize = g.MeasureString(initials, font);

                                using (SolidBrush brush = new SolidBrush(Color.White))
                                {
                                    // Every size passed in is even, so the integer size / 2 is the
                                    // exact center.
                                    g.DrawString(initials, font, brush, new PointF(size / 2 - nameSize.Width / 2f, size / 2 - nameSize.Height / 2f));
                                }
                            }
                        }
                    }

                    using (var ms = new MemoryStream())
                    {
                        // Encoded while the bitmap is still alive; ToArray copies the bytes out
                        // before the stream is disposed.
                        image.Save(ms, ImageFormat.Png);
                        return ms.ToArray();
                    }

                }
            }
        }

        /// <summary>
        /// Shrinks the font by 10% per step until text fits inside proposedSize in both width and
        /// height: a 64-pixel square tries 64, 57.6, 51.84 and so on. The loop ends only when the
        /// text fits, and the returned font belongs to the caller to dispose.
        /// </summary>
        Font FindBestFitFont(Graphics g, String text, Font font, float proposedSize)
        {
            while (true)
            {
                var size = g.MeasureString(text, font);
                if (size.Height <= proposedSize && size.Width <= proposedSize)
                    return font;
                // Inside the using, font still refers to the rejected instance; its replacement is
                // built from it first, then the old one is disposed.
                using (var tmp = font)
                {
                    font = new Font(font.FontFamily, font.Size * 0.9f, font.Style, tmp.Unit);
                }
            }
        }

        /// <summary>
        /// Id before initials, like Get(ResourceRequest), but the inner join returns null for a
        /// resource lacking an emp row.
        /// </summary>
        public Resource Get(EmployeeRequest request)
        {
            if (request.ResourceId.HasValue)
                return Db.SingleFmt<Resource>("select ress.*, CompId, PostId from ress inner join emp on emp.empid = ress.ressid where RessId = {0}", request.ResourceId);

            if (!string.IsNullOrEmpty(request.ResourceInitials))
                return Db.SingleFmt<Resource>("select ress.*, CompId, PostId from ress inner join emp on emp.empid = ress.ressid where ResInitials = {0}", request.ResourceInitials);

            throw new FennoRelMessageException("User not found");
        }

        /// <summary>
        /// Every resource with an emp row, with no filter or paging.
        /// </summary>
        public List<Resource> Get(EmployeesRequest request)
        {
            return Db.SelectFmt<Resource>("select ress.*, CompId, PostId from ress inner join emp on emp.empid = ress.ressid");
        }

        public ProspectDTO Get(ProspectByIdRequest request)
        {
            // A row of another ResourceType with this id counts as missing and raises 404.
            var prospect = Db.Single<ProspectDTO>(x => x.TypeId == (int)ResourceType.Prospect && x.Id == request.Id);
            if (prospect == null)
                throw HttpError.NotFound("Prospect not found");

            return prospect;
        }
        public List<ProspectDTO> Get(ProspectRequest request)
        {
            // FilterByActive always applies; the name is a substring filter added only when
            // non-empty.
            if (string.IsNullOrEmpty(request.FilterByName))
                return Db.Select<ProspectDTO>(x => x.TypeId == (int)ResourceType.Prospect && x.IsActive == request.FilterByActive);
            return Db.Select<ProspectDTO>(x => x.TypeId == (int)ResourceType.Prospect && x.Name.Contains(request.FilterByName) && x.IsActive == request.FilterByActive);
        }
        public object Post(PostProspectRequest request)
        {
            // Raises 404 through Get when the prospect does not exist, before anything is written.
            var currentProspect = Get(new ProspectByIdRequest { Id = request.Id });
            // Changing IsActive is refused here.
            if (currentProspect.IsActive != request.IsActive)
                throw new NotSupportedException();

            request.UpdateDate = DateTime.Now;
            request.UpdatedByResourceId = UserSession.UserId;

            // UpdateNonDefaults writes only fields holding non-default values, so null, 0 or false
            // in the request leaves the stored value as it is.
            Db.UpdateNonDefaults(request, x => x.Id == request.Id);

            // Returns the stored row after the update.
            return Get(new ProspectByIdRequest { Id = request.Id });
        }

        public object Put(PutProspectRequest request)
        {
            // The caller becomes UserId and, if none is given, the responsible resource.
            request.UserId = UserSession.UserId;

            if (!request.ResponsibleResourceId.HasValue)
                request.ResponsibleResourceId = UserSession.UserId;

            // Request properties become the stored procedure's parameters; the NewResourceId
            // output is added before running and read afterwards.
            var cmd = Db.SqlProc("ResCreateNewNewBizz", request);

            var newResourceId = cmd.AddParam("NewResourceId", null, ParameterDirection.Output);

            cmd.ExecuteScalar();

            // The cast needs the procedure to set the output to an integer; the re-read throws 404
            // if the new row is not of the Prospect type.
            return Get(new ProspectByIdRequest { Id = (int)newResourceId.Value});
        }
        public ContactDTO Put(InsertResourceContactRequest request)
        {

            // Initials come from the database function GetInitials applied to the name.
            string initials = Db.Scalar<string>("select dbo.GetInitials(@Name,1)", new { Name = request.Name });

            if (!request.ParentResourceId.HasValue)
                request.ParentResourceId = UserSession.UserId;

            // One default language id fills both ReportLcid and InterfaceLcid.
            var defaultLanguageId = GetSystemVariable<int>("LanguageDefault");

            // true makes Insert return the new identity, used for the re-read; the Contact type is
            // what the contact lookups filter on.
            var newId = Db.Insert(new ContactDTO
            {
                Name = request.Name,
                TypeId = (int)ResourceType.Contact,
                IsActive = true,
                Email = request.Email,
                CreateDate = DateTime.Now,
                Initials =  initials,
                ParentResourceId = (int)request.ParentResourceId,
                CreateByResourceId = UserSession.UserId,
                UpdateDate = DateTime.Now,
                ReportLcid = defaultLanguageId,
                InterfaceLcid = defaultLanguageId,
            }, true);

            return Get(new ResourceContactRequest { ContactId = (int)newId });
        }

        public List<ContactDTO> Get(ResourceContactsRequest request)
        {
            // Contacts owned by the given resource; an empty list when there are none.
            return this.Db.Select<ContactDTO>(x => x.TypeId == (int)ResourceType.Contact && x.ParentResourceId == request.ResourceId);
        }

        public ContactDTO Get(ResourceContactRequest request)
        {
            return this.Db.Single<ContactDTO>(x => x.TypeId == (int)ResourceType.Contact && x.Id == request.ContactId);
        }

        /// <summary>
        /// Every contact, with no owner filter.
        /// </summary>
        public List<ContactDTO> Get(ContactsRequest request)
        {
            return this.Db.Select<ContactDTO>(x => x.TypeId == (int)ResourceType.Contact);
        }

        public ContactDTO Get(ContactRequest request)
        {
            return this.Db.Single<ContactDTO>(x => x.TypeId == (int)ResourceType.Contact && x.Id == request.Id);
        }

        /// <summary>
        /// Typed lookups: list handlers return every row of one ResourceType, and single handlers
        /// return null when the id is missing or of another type.
        /// </summary>
        public List<ResourceCommonDTO> Get(SuppliersRequest request)
        {
            return Db.Select<ResourceCommonDTO>(x => x.TypeId == (int)ResourceType.Supplier);
        }

        public ResourceCommonDTO Get(SupplierRequest request)
        {
            return Db.Single<ResourceCommonDTO>(x => x.TypeId == (int)ResourceType.Supplier && x.Id == request.Id);
        }

        public List<ResourceCommonDTO> Get(TechnicalResourcesRequest request)
        {
            return Db.Select<ResourceCommonDTO>(x => x.TypeId == (int)ResourceType.TechnicalResource);
        }

        public ResourceCommonDTO Get(TechnicalResourceRequest request)
        {
            return Db.Single<ResourceCommonDTO>(x => x.TypeId == (int)ResourceType.TechnicalResource && x.Id == request.Id);
        }

        public List<ResourceCommonDTO> Get(MediaBussinessesRequest request)
        {
           return Db.Select<ResourceCommonDTO>(x => x.TypeId == (int)ResourceType.MediaBusiness);
        }

        public ResourceCommonDTO Get(MediaBussinessRequest request)
        {
            return Db.Single<ResourceCommonDTO>(x => x.TypeId == (int)ResourceType.MediaBusiness && x.Id == request.Id);
        }

        public List<ResourceCommonDTO> Get(OthersRequest request)
        {
            return Db.Select<ResourceCommonDTO>(x => x.TypeId == (int)ResourceType.Other);
        }

        public ResourceCommonDTO Get(OtherRequest request)
        {
            return Db.Single<ResourceCommonDTO>(x => x.TypeId == (int)ResourceType.Other && x.Id == request.Id);
        }

        public ResourceCommonDTO Get(CustomerRequest request)
        {
            // Unlike the other single typed lookups, a missing customer raises 404 instead of
            // returning null.
            var customer = Db.Single<ResourceCommonDTO>(x => x.TypeId == (int)ResourceType.Customer && x.Id == request.Id);

            if (customer == null)
                throw HttpError.NotFound("Customer not found");

            return customer;
        }

        public List<ResourceCommonDTO> Get(CustomersRequest request)
        {
            // Filters accumulate on one expression and are joined with AND; Name is a substring
            // match, and a null Active returns active and inactive customers alike.
            var sqlSelect = Db.From<ResourceCommonDTO>();

            sqlSelect.Where(x => x.TypeId == (int)ResourceType.Customer);

            if (!string.IsNullOrEmpty(request.Name))
                sqlSelect.Where(x => x.Name.Contains(request.Name));

            if (request.Active != null)
                sqlSelect.Where(x => x.IsActive == request.Active.Value);


            return Db.Select(sqlSelect);
        }


        public List<ResourceAccessDTO> Get(CustomersAccessRequest request)
        {
            // Access rows of the resource with their customers, active customers first, then by
            // name.
            var customers = Db.SelectFmt<ResourceAccessDTO>("select * from ResAccess inner join cust on resAccess.CustId = Cust.CustId where resaccess.ResId = {0} order by Cust.IsActive desc,Cust.CustName", request.Id);

            // Locked customers are those listed for the caller's company, not for the viewed
            // resource.
            var lockedCustomers = Db.Select<ResourcePermanentCustomer>(x => x.CompanyId == UserSession.CompId);

            foreach (var customer in customers)
            {
                // Any access row whose customer appears there is flagged Locked; the list is
                // scanned once per row.
                if (lockedCustomers.FirstOrDefault(x => x.CustomerId == customer.CustomerId) != null)
                {
                    customer.Locked = true;
                }
            }

            return customers;
        }

        public ResourceAccessDTO Post(ResourceAccessDTO request)
        {
            // Only Display on the row with this Id is written; the rest of the request is ignored
            // and echoed back.
            Db.UpdateOnly(new ResourceAccessDTO { Display = request.Display }, 
                          x => x.Display, 
                          y => y.Id == request.Id);

            return request;
        }

        public bool Post(CustomersAccessSelectAllRequest request)
        {
            // Callers may change their own list; another resource's list requires the
            // Administrator account type.
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != (int)ResourceAccountType.Administrator)
                throw new Exception("You do not have access to do this");

            // The procedure receives the caller, the target resource, a null CustId as no single
            // customer is named, and the action code; its scalar result is discarded and true is
            // returned once it ran.
            Db.SqlScalar<int>("exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action", new { UID = UserSession.UserId, ResId = request.Id, CustId = (int?)null, Action = (int)ResCustAccessAction.VisaMarknadsFöretag });
            return true;
        }
        /// <summary>
        /// The remaining handlers repeat this check and call, each passing its own
        /// ResCustAccessAction value.
        /// </summary>
        public bool Post(CustomersAccessSelectAllActiveJobsRequest request)
        {
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != (int)ResourceAccountType.Administrator)
                throw new Exception("You do not have access to do this");

            Db.SqlScalar<int>("exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action", new { UID = UserSession.UserId, ResId = request.Id, CustId = (int?)null, Action = (int)ResCustAccessAction.VisaAlla });
            return true;
        }
        public bool Post(CustomersAccessSelectAllActiveJobsMyCompanyRequest request)
        {
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != (int)ResourceAccountType.Administrator)
                throw new Exception("You do not have access to do this");

            Db.SqlScalar<int>("exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action", new { UID = UserSession.UserId, ResId = request.Id, CustId = (int?)null, Action = (int)ResCustAccessAction.VisaEnbartMinaOrders });
            return true;
        }
        public bool Post(CustomersAccessDeselectAllRequest request)
        {
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != (int)ResourceAccountType.Administrator)
                throw new Exception("You do not have access to do this");

            Db.SqlScalar<int>("exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action", new { UID = UserSession.UserId, ResId = request.Id, CustId = (int?)null, Action = (int)ResCustAccessAction.DoljAlla });
            return true;
        }


        public bool Post(CustomersAccessDeselectNonActiveRequest request)
        {
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != (int)ResourceAccountType.Administrator)
                throw new Exception("You do not have access to do this");

            Db.SqlScalar<int>("exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action", new { UID = UserSession.UserId, ResId = request.Id, CustId = (int?)null, Action = (int)ResCustAccessAction.DoljKonsultföretag });
            return true;
        }

        public bool Post(CustomersAccessDeselectWithoutActiveJobsMyCompanyRequest request)
        {
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != (int)ResourceAccountType.Administrator)
                throw new Exception("You do not have access to do this");

            Db.SqlScalar<int>("exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action", new { UID = UserSession.UserId, ResId = request.Id, CustId = (int?)null, Action = (int)ResCustAccessAction.DoljBeställningarUtanVisa });
            return true;
        }

        public bool Post(CustomersAccessDeselectWithoutActiveJobsRequest request)
        {
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != (int)ResourceAccountType.Administrator)
                throw new Exception("You do not have access to do this");

            Db.SqlScalar<int>("exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action", new { UID = UserSession.UserId, ResId = request.Id, CustId = (int?)null, Action = (int)ResCustAccessAction.DoljUtanAktivaOrders });
            return true;
        }

        public bool Post(CustomersAccessDeselectActiveRequest request)
        {
            if (request.Id != UserSession.UserId && UserSession.UserAccountType != (int)ResourceAccountType.Administrator)
                throw new Exception("You do not have access to do this");

            Db.SqlScalar<int>("exec ResAccessUserUpdate @UID, @ResId, @CustId, @Action", new { UID = UserSession.UserId, ResId = request.Id, CustId = (int?)null, Action = (int)ResCustAccessAction.DoljMinaOrders });
            return true;
        }

        public ResCapProfileDTO Get(ResCapProfileRequest request)
        {
            // Defaults to the caller's own profile.
            if (request.ResourceId == null)
                request.ResourceId = UserSession.UserId;

            // Latest profile already in effect: sorted by ValidFrom descending, the first on or
            // before today, or null when none has started. Example: profiles from 30 days ago and
            // from next week give the first.
            return Db.Select<ResCapProfileDTO>("ResId = " + request.ResourceId.Value).OrderByDescending(x => x.ValidFrom).Where(x => x.ValidFrom <= DateTime.Now.Date).FirstOrDefault();
        }

        public List<ResourceTeam> Get(ResourceTeamsRequest request)
        {
            var sqlSelect = Db.From<ResourceTeam>();

            // TicketTeam filters only when given; otherwise every team is returned.
            if (request.TicketTeam != null)
                sqlSelect.Where(x => x.TicketTeam == request.TicketTeam);

            return Db.Select(sqlSelect);
        }

        public ResourceTeam Get(ResourceTeamRequest request)
        {
            // Null when no team has this id.
            return Db.Single<ResourceTeam>(x => x.Id == request.Id);
        }
    }
}
