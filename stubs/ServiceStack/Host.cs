// Stand-in for ServiceStack's web host (the v4 API over System.Net.HttpListener): plug-ins, services,
// routes from [Route], request DTOs filled from the path, query string, form and JSON body, results
// written as JSON. Only the members that the project calls.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web;
using Funq;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using ServiceStack.Web;

namespace Funq
{
    /// <summary>Holds the single instances that the services resolve, by type.</summary>
    public class Container
    {
        readonly ConcurrentDictionary<Type, object> instances = new ConcurrentDictionary<Type, object>();

        public void Register<T>(T instance) { instances[typeof(T)] = instance; }

        public T Resolve<T>()
        {
            object instance;
            // A missing registration throws InvalidOperationException here, whereas Funq throws
            // its own ResolutionException.
            if (!instances.TryGetValue(typeof(T), out instance))
                throw new InvalidOperationException("Nothing registered for " + typeof(T).Name);
            return (T)instance;
        }
    }
}

namespace ServiceStack.Web
{
    public interface IRequest
    {
        string Verb { get; }
        string PathInfo { get; }
        NameValueCollection Headers { get; }
        NameValueCollection QueryString { get; }
        NameValueCollection FormData { get; }
        string GetCookieValue(string name);
    }

    public interface IResponse
    {
        int StatusCode { get; set; }
        void AddHeader(string name, string value);
    }
}

namespace ServiceStack
{
    public interface IPlugin
    {
        void Register(IAppHost appHost);
    }

    public interface IPostInitPlugin
    {
        void AfterPluginsLoaded(IAppHost appHost);
    }

    public interface IAppHost
    {
        Container Container { get; }
        void RegisterService(Type serviceType, params string[] atRestPaths);
        void RegisterService<T>();
    }

    /// <summary>Runs on the response DTO after the service method, before the response is written.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true)]
    public abstract class ResponseFilterAttribute : Attribute
    {
        public abstract void Execute(IRequest req, IResponse res, object responseDto);
    }

    /// <summary>A response with its own body, content type and status.</summary>
    public class HttpResult
    {
        public HttpResult(object response, HttpStatusCode statusCode) : this(response, null, statusCode) { }

        public HttpResult(object response, string contentType, HttpStatusCode statusCode = HttpStatusCode.OK)
        {
            Response = response;
            ContentType = contentType;
            StatusCode = statusCode;
        }

        public object Response { get; set; }
        public string ContentType { get; set; }
        public HttpStatusCode StatusCode { get; set; }
    }

    public class HttpError : Exception, IHasStatusCode
    {
        public HttpError(HttpStatusCode statusCode, string message) : base(message) { StatusCode = (int)statusCode; }

        public int StatusCode { get; private set; }

        public static HttpError NotFound(string message) { return new HttpError(HttpStatusCode.NotFound, message); }
    }

    /// <summary>The base of the project's services: the request, the response and the database.</summary>
    public abstract class Service : IDisposable
    {
        IDbConnection db;

        public IRequest Request { get; set; }
        public IResponse Response { get; set; }
        internal AppHostHttpListenerBase AppHost { get; set; }

        public IDbConnection Db
        {
            get { return db ?? (db = AppHost.Container.Resolve<IDbConnectionFactory>().OpenDbConnection()); }
        }

        /// <summary>The caller's session, from the ss-id cookie; a new, unauthenticated one where there is none.</summary>
        public virtual IAuthSession GetSession()
        {
            return AppHost.GetSession(Request) ?? AppHost.NewSession();
        }

        public virtual void Dispose()
        {
            if (db != null) db.Dispose();
        }
    }

    public static class HostExtensions
    {
        /// <summary>Maps "~/…" onto the host's folder.</summary>
        public static string MapServerPath(this string relativePath)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath.TrimStart('~', '/'));
        }

        /// <summary>A value from the query string, else the form.</summary>
        public static string GetParam(this IRequest request, string name)
        {
            return request.QueryString[name] ?? request.FormData[name];
        }
    }

    public abstract class AppHostHttpListenerBase : IAppHost, IDisposable
    {
        class RestRoute
        {
            public string[] Segments;
            public string[] Verbs;
            public Type RequestType;
        }

        class ListenerRequest : IRequest
        {
            public HttpListenerRequest Inner;
            public string Verb { get { return Inner.HttpMethod.ToUpperInvariant(); } }
            public string PathInfo { get { return Inner.Url.AbsolutePath; } }
            public NameValueCollection Headers { get { return Inner.Headers; } }
            public NameValueCollection QueryString { get { return Inner.QueryString; } }
            public NameValueCollection FormData { get; set; }
            public string GetCookieValue(string name) { var c = Inner.Cookies[name]; return c == null ? null : c.Value; }
        }

        class ListenerResponse : IResponse
        {
            public HttpListenerResponse Inner;
            public int StatusCode { get { return Inner.StatusCode; } set { Inner.StatusCode = value; } }
            public void AddHeader(string name, string value) { Inner.Headers[name] = value; }
        }

        const string SessionCookie = "ss-id";
        readonly HttpListener listener = new HttpListener();
        readonly List<RestRoute> routes = new List<RestRoute>();
        readonly Dictionary<Type, Type> serviceByRequest = new Dictionary<Type, Type>();
        readonly Dictionary<Type, Dictionary<string, MethodInfo>> methodsByRequest = new Dictionary<Type, Dictionary<string, MethodInfo>>();
        /// <summary>
        /// Sessions are held here in a plain dictionary for the life of the process, whereas
        /// ServiceStack keeps them in its registered ICacheClient.
        /// </summary>
        readonly ConcurrentDictionary<string, IAuthSession> sessions = new ConcurrentDictionary<string, IAuthSession>();
        Func<IAuthSession> sessionFactory = () => new AuthUserSession();

        /// <summary>The services come from the plug-ins, so the assemblies are not searched.</summary>
        protected AppHostHttpListenerBase(string serviceName, params Assembly[] assembliesWithServices)
        {
            // serviceName is dropped here, whereas ServiceStack keeps it as the host's
            // ServiceName.
            Container = new Container();
            Plugins = new List<IPlugin>();
        }

        public Container Container { get; private set; }
        public List<IPlugin> Plugins { get; private set; }

        public abstract void Configure(Container container);

        public AppHostHttpListenerBase Init()
        {
            Configure(Container);
            foreach (var plugin in Plugins.ToList()) plugin.Register(this);
            foreach (var plugin in Plugins.OfType<IPostInitPlugin>()) plugin.AfterPluginsLoaded(this);
            return this;
        }

        public AppHostHttpListenerBase Start(string urlBase)
        {
            listener.Prefixes.Add(urlBase);
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
            return this;
        }

        public void Dispose()
        {
            if (listener.IsListening) listener.Stop();
            listener.Close();
            foreach (var plugin in Plugins.OfType<IDisposable>()) plugin.Dispose();
        }

        public void RegisterService<T>() { RegisterService(typeof(T)); }

        /// <summary>
        /// atRestPaths is ignored in this stub, so only [Route] attributes on the request types
        /// make routes; ServiceStack also adds a route for each path passed here.
        /// </summary>
        public void RegisterService(Type serviceType, params string[] atRestPaths)
        {
            var methods = serviceType.GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => VerbOf(m) != null && m.GetParameters().Length == 1)
                .GroupBy(m => m.GetParameters()[0].ParameterType);
            foreach (var byRequest in methods)
            {
                var requestType = byRequest.Key;
                serviceByRequest[requestType] = serviceType;
                methodsByRequest[requestType] = byRequest.ToDictionary(VerbOf);
                foreach (var route in requestType.GetCustomAttributes<RouteAttribute>())
                {
                    routes.Add(new RestRoute
                    {
                        Segments = route.Path.Trim('/').Split('/'),
                        Verbs = route.Verbs == null ? null : route.Verbs.Split(',').Select(v => v.Trim().ToUpperInvariant()).ToArray(),
                        RequestType = requestType,
                    });
                }
            }
        }

        internal void UseSessions(Func<IAuthSession> factory) { sessionFactory = factory; }

        internal IAuthSession NewSession()
        {
            var session = sessionFactory();
            session.Id = Guid.NewGuid().ToString("N");
            return session;
        }

        internal IAuthSession GetSession(IRequest request)
        {
            IAuthSession session;
            var id = request.GetCookieValue(SessionCookie);
            return id != null && sessions.TryGetValue(id, out session) ? session : null;
        }

        internal void SaveSession(IAuthSession session, IResponse response)
        {
            sessions[session.Id] = session;
            response.AddHeader("Set-Cookie", SessionCookie + "=" + session.Id + "; Path=/; HttpOnly");
        }

        static string VerbOf(MethodInfo method)
        {
            var name = method.Name.ToUpperInvariant();
            // Only these five method names count as verbs here, whereas ServiceStack also takes
            // methods named for other verbs such as Patch, Head and Options.
            return name == "GET" || name == "POST" || name == "PUT" || name == "DELETE" || name == "ANY" ? name : null;
        }

        /// <summary>The service's method for the verb, else its Any.</summary>
        MethodInfo FindMethod(Type requestType, string verb)
        {
            MethodInfo method;
            var methods = methodsByRequest[requestType];
            return methods.TryGetValue(verb, out method) || methods.TryGetValue("ANY", out method) ? method : null;
        }

        void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                // An answer that can't be written (already answered, or the client has gone) costs that request alone.
                ThreadPool.QueueUserWorkItem(_ => { try { Handle(context); } catch (Exception) { } });
            }
        }

        void Handle(HttpListenerContext context)
        {
            var request = new ListenerRequest { Inner = context.Request, FormData = new NameValueCollection() };
            var response = new ListenerResponse { Inner = context.Response };
            try
            {
                string body = null;
                var contentType = context.Request.ContentType ?? "";
                Dictionary<string, string> pathValues;
                var requestType = Route(request.Verb, request.PathInfo, out pathValues);
                Type serviceType;
                if (requestType == null || !serviceByRequest.TryGetValue(requestType, out serviceType))
                    throw new HttpError(HttpStatusCode.NotFound, "Handler for Request not found: " + request.Verb + " " + request.PathInfo);
                var method = FindMethod(requestType, request.Verb);
                if (method == null)
                    throw new HttpError(HttpStatusCode.MethodNotAllowed, "Could not find method named " + request.Verb + "(" + requestType.Name + ")");

                var needsSession = serviceType.GetCustomAttributes(true).Concat(method.GetCustomAttributes(true))
                    .Any(a => a is AuthenticateAttribute || a is RequiredPermissionAttribute);
                var session = GetSession(request);
                if (needsSession && (session == null || !session.IsAuthenticated))
                    throw new HttpError(HttpStatusCode.Unauthorized, "Unauthorized");

                object dto;
                if (typeof(IRequiresRequestStream).IsAssignableFrom(requestType))
                {
                    dto = Activator.CreateInstance(requestType);
                    ((IRequiresRequestStream)dto).RequestStream = context.Request.InputStream;
                }
                else
                {
                    if (context.Request.HasEntityBody)
                        using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                    if (!string.IsNullOrWhiteSpace(body) && contentType.Contains("json"))
                        dto = JsonSerializer.DeserializeFromString(body, requestType);
                    else
                    {
                        dto = Activator.CreateInstance(requestType);
                        if (body != null && contentType.Contains("form-urlencoded")) request.FormData = HttpUtility.ParseQueryString(body);
                    }
                    Populate(dto, request.FormData);
                }
                Populate(dto, request.QueryString);
                var values = new NameValueCollection();
                foreach (var pair in pathValues) values[pair.Key] = pair.Value;
                Populate(dto, values);

                object result;
                using (var service = (Service)Activator.CreateInstance(serviceType))
                {
                    service.Request = request;
                    service.Response = response;
                    service.AppHost = this;
                    try { result = method.Invoke(service, new[] { dto }); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                }
                foreach (var filter in method.GetCustomAttributes<ResponseFilterAttribute>(true)
                    .Concat(serviceType.GetCustomAttributes<ResponseFilterAttribute>(true)))
                    filter.Execute(request, response, result);
                Write(context.Response, result);
            }
            catch (Exception e)
            {
                var hasStatus = e as IHasStatusCode;
                context.Response.StatusCode = hasStatus != null ? hasStatus.StatusCode
                    : e is ArgumentException ? 400
                    : e is NotImplementedException || e is NotSupportedException ? 405
                    : e is UnauthorizedAccessException ? 403 : 500;
                var error = new Dictionary<string, Dictionary<string, string>>
                {
                    { "ResponseStatus", new Dictionary<string, string> { { "ErrorCode", e.GetType().Name }, { "Message", e.Message } } }
                };
                WriteBody(context.Response, Encoding.UTF8.GetBytes(JsonSerializer.SerializeToString(error)), "application/json");
            }
        }

        /// <summary>The request type whose route fits; where several fit, a literal segment wins over a {variable}.</summary>
        Type Route(string verb, string path, out Dictionary<string, string> values)
        {
            values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var segments = path.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
            if (segments.Length == 3 && segments[0].Equals("json", StringComparison.OrdinalIgnoreCase)
                && segments[1].Equals("reply", StringComparison.OrdinalIgnoreCase))
                return serviceByRequest.Keys.FirstOrDefault(t => t.Name.Equals(segments[2], StringComparison.OrdinalIgnoreCase));

            RestRoute best = null;
            string bestRank = null;
            foreach (var route in routes)
            {
                if (route.Verbs != null && !route.Verbs.Contains(verb)) continue;
                if (route.Segments.Length != segments.Length) continue;
                var rank = new StringBuilder();
                for (var i = 0; i < segments.Length && rank != null; i++)
                {
                    var isVariable = route.Segments[i].StartsWith("{");
                    if (isVariable) rank.Append('1');
                    else if (route.Segments[i].Equals(segments[i], StringComparison.OrdinalIgnoreCase)) rank.Append('0');
                    else rank = null;
                }
                if (rank == null || (bestRank != null && string.CompareOrdinal(rank.ToString(), bestRank) >= 0)) continue;
                best = route;
                bestRank = rank.ToString();
            }
            if (best == null) return null;
            for (var i = 0; i < segments.Length; i++)
                if (best.Segments[i].StartsWith("{"))
                    values[best.Segments[i].Trim('{', '}', '*')] = segments[i];
            return best.RequestType;
        }

        static void Populate(object dto, NameValueCollection values)
        {
            foreach (string key in values.Keys)
            {
                if (key == null) continue;
                var property = dto.GetType().GetProperties()
                    .Where(p => p.CanWrite && p.Name.Equals(key, StringComparison.OrdinalIgnoreCase))
                    .OrderBy(p => p.DeclaringType == dto.GetType() ? 0 : 1).FirstOrDefault();
                if (property != null) property.SetValue(dto, Parse(values[key], property.PropertyType));
            }
        }

        static object Parse(string value, Type type)
        {
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (underlying == typeof(string)) return value;
            if (string.IsNullOrEmpty(value)) return underlying != type || !type.IsValueType ? null : Activator.CreateInstance(type);
            if (underlying.IsEnum) return Enum.Parse(underlying, value, true);
            if (underlying == typeof(DateTime)) return DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (underlying.IsPrimitive || underlying == typeof(decimal)) return Convert.ChangeType(value, underlying, CultureInfo.InvariantCulture);
            return TypeSerializer.DeserializeFromString(value, type);
        }

        static void Write(HttpListenerResponse response, object result)
        {
            var httpResult = result as HttpResult;
            if (httpResult != null)
            {
                response.StatusCode = (int)httpResult.StatusCode;
                result = httpResult.Response;
            }
            if (result == null)
            {
                if (httpResult == null) response.StatusCode = 204;
                response.Close();
                return;
            }
            var contentType = httpResult != null && httpResult.ContentType != null ? httpResult.ContentType
                : result is string && httpResult != null ? "text/plain" : "application/json";
            var bytes = result as byte[];
            if (bytes == null && result is string && httpResult != null) bytes = Encoding.UTF8.GetBytes((string)result);
            WriteBody(response, bytes ?? Encoding.UTF8.GetBytes(JsonSerializer.SerializeToString(result, result.GetType())), contentType);
        }

        static void WriteBody(HttpListenerResponse response, byte[] bytes, string contentType)
        {
            response.ContentType = contentType;
            if (response.StatusCode != 304)
            {
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            response.Close();
        }
    }
}
