// Stand-in for the product's Web API program, which no file holds (the API screens reach it through
// BririLix.ApiHelper at the setting ApiURL). It listens on http://127.0.0.1:PORT/ and serves
// api/{controller}/{action} as that program's controllers do (007's frmautomimari.CreateApiController):
// the controller is the route class of Reel.Core.Constants.ApiRoutes whose routes name it, its service
// I<Name>Service of MideBex.Abstract (the class name less its plural ending), resolved from the
// container MideBex.DependecyResolvers.Autofac.AutofacBusinessModule. The action is the service's
// method of that name, else of the route field's name (CurrentAccounts.GetCurrentAccountsByType for
// .../getcurrentcccountsbytype), else the one the controller calls under another name (actions), else
// for add and edit the service's Upsert. Simple parameters take the query string's values (by name,
// else in order; a body of one member gives its value), a complex one the JSON body; a body that wraps
// the entity as an add view model ({"Vehicle": {...}}) gives the entity, as the controllers pass the
// view model's entity on. The answer is Ok(response) as JSON, or BadRequest(response.Message) when
// the call fails; a route whose service or method no file holds answers 404, a service that throws
// 500, each with Web API's {"Message": ...} body. The data access reads its connection string
// ApplicationDbContext and the settings MasterDB and ApplicationDb from ReelWebApi.exe.config.
// Usage: mono ReelWebApi.exe PORT
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using MideBex.Abstract;
using MideBex.DependecyResolvers.Autofac;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Reel.Core.Utilities.Results;

namespace ReelWebApi
{
    public static class Program
    {
        static Autofac.IContainer container;
        static readonly Dictionary<string, Type> services = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        // "controller/action" to the names of the route fields that give it (CurrentAccounts.GetCurrentAccountsByType
        // for "currentaccounts/getcurrentcccountsbytype").
        static readonly Dictionary<string, List<string>> fields = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        // Routes whose controller action calls the service's method under another name.
        static readonly Dictionary<string, string> actions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["currentaccounts/getgridlookup"] = "GetByCurrentAccountTypeGridLookup",
            ["edocumentsettings/getgridlookup"] = "GetAll",
            ["tmsorders/addaktulorder"] = "VeltatixUpsert",
            ["tmsvehicletrackings/updatestatu"] = "UpdateTMSOrderLineStatu",
            ["tmsvehicletrackings/deletevehicletracking"] = "Delete",
        };

        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: ReelWebApi.exe PORT");
                return 2;
            }
            var builder = new ContainerBuilder();
            builder.RegisterModule(new AutofacBusinessModule());
            container = builder.Build();
            Controllers();

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Reel Web API stand-in listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                var context = listener.GetContext();
                Task.Run(() => Serve(context));
            }
        }

        /// <summary>
        /// Each route segment api/{controller}/ to the service of the route class that names it: the
        /// class of the same name where there is one, else the class that names it most often.
        /// </summary>
        static void Controllers()
        {
            var abstracts = typeof(IVehicleService).Assembly.GetTypes()
                .Where(t => t.IsInterface && t.Namespace == "MideBex.Abstract")
                .ToDictionary(t => t.Name, StringComparer.OrdinalIgnoreCase);
            var named = new Dictionary<string, List<Type>>(StringComparer.OrdinalIgnoreCase);
            foreach (var cls in typeof(Reel.Core.Constants.ApiRoutes.Vehicles).Assembly.GetTypes().Where(t => t.Namespace == "Reel.Core.Constants.ApiRoutes"))
                foreach (var f in cls.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(string)))
                {
                    var parts = ((string)f.GetValue(null) ?? "").Split('/', '?');
                    if (parts.Length < 3 || parts[0] != "api") continue;
                    if (!named.TryGetValue(parts[1], out var list)) named[parts[1]] = list = new List<Type>();
                    list.Add(cls);
                    if (!fields.TryGetValue(parts[1] + "/" + parts[2], out var names)) fields[parts[1] + "/" + parts[2]] = names = new List<string>();
                    names.Add(f.Name);
                }
            foreach (var kv in named)
            {
                var cls = kv.Value.FirstOrDefault(t => string.Equals(t.Name, kv.Key, StringComparison.OrdinalIgnoreCase))
                    ?? kv.Value.GroupBy(t => t).OrderByDescending(g => g.Count()).First().Key;
                string n = cls.Name;
                var names = new[] { n, n.TrimEnd('s'), n.EndsWith("es") ? n.Substring(0, n.Length - 2) : n, n.EndsWith("ies") ? n.Substring(0, n.Length - 3) + "y" : n };
                var service = names.Select(x => abstracts.TryGetValue("I" + x + "Service", out var t) ? t : null).FirstOrDefault(t => t != null);
                if (service != null) services[kv.Key] = service;
            }
        }

        static void Serve(HttpListenerContext context)
        {
            int status;
            string answer;
            var path = context.Request.Url.AbsolutePath.Trim('/').Split('/');
            MethodInfo method = null;
            object[] values = null;
            try
            {
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                if (path.Length == 3 && path[0].Equals("api", StringComparison.OrdinalIgnoreCase) && services.TryGetValue(path[1], out var service))
                {
                    // The method of the action's name, else of the route field's name, else for an add
                    // or edit the service's Upsert, which takes the model those screens send.
                    var names = new List<string> { path[2] };
                    if (fields.TryGetValue(path[1] + "/" + path[2], out var named)) names.AddRange(named);
                    if (actions.TryGetValue(path[1] + "/" + path[2], out var action)) names.Add(action);
                    if (path[2].Equals("add", StringComparison.OrdinalIgnoreCase) || path[2].Equals("edit", StringComparison.OrdinalIgnoreCase)) names.Add("Upsert");
                    foreach (var name in names)
                        if ((method = Bind(service, name, context.Request.QueryString, body, out values)) != null) break;
                }
                if (method == null)
                {
                    status = 404;
                    answer = Message("No HTTP resource was found that matches the request URI '" + context.Request.Url + "'.");
                }
                else
                {
                    object response = method.Invoke(container.Resolve(method.DeclaringType), values);
                    if (response is IResult result && !result.Success)
                    {
                        status = 400;
                        answer = Message(result.Message);
                    }
                    else
                    {
                        status = 200;
                        answer = JsonConvert.SerializeObject(response);
                    }
                }
            }
            catch (Exception ex)
            {
                var inner = ex.GetBaseException();
                status = 500;
                answer = JsonConvert.SerializeObject(new { Message = "An error has occurred.", ExceptionMessage = inner.Message, ExceptionType = inner.GetType().FullName, StackTrace = inner.StackTrace });
            }
            Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " " + status);
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (HttpListenerException) { }
        }

        static string Message(string message) => JsonConvert.SerializeObject(new { Message = message });

        /// <summary>
        /// The service's method of the action's name whose parameters the request fills: among
        /// overloads, the one with the most parameters that all get a value; else the smallest, with
        /// what the request has and null or defaults for the rest. Null when no method has the name.
        /// </summary>
        static MethodInfo Bind(Type service, string action, NameValueCollection query, string body, out object[] values)
        {
            values = null;
            var methods = service.GetMethods().Where(m => m.Name.Equals(action, StringComparison.OrdinalIgnoreCase)).OrderByDescending(m => m.GetParameters().Length).ToList();
            foreach (var m in methods)
                if ((values = Values(m, query, body, true)) != null) return m;
            var last = methods.LastOrDefault();
            if (last != null) values = Values(last, query, body, false);
            return last;
        }

        static object[] Values(MethodInfo method, NameValueCollection query, string body, bool strict)
        {
            var parameters = method.GetParameters();
            var values = new object[parameters.Length];
            var unused = query.AllKeys.Where(k => !parameters.Any(p => string.Equals(p.Name, k, StringComparison.OrdinalIgnoreCase))).ToList();
            for (int i = 0; i < parameters.Length; i++)
            {
                var p = parameters[i];
                Type t = Nullable.GetUnderlyingType(p.ParameterType) ?? p.ParameterType;
                bool simple = t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid);
                if (simple)
                {
                    string text = query[p.Name];
                    if (text == null && unused.Count > 0) { text = query[unused[0]]; unused.RemoveAt(0); }
                    // A body of one member (a delete's {"TMSDespatchId": 5}) gives that member to the id.
                    if (text == null && !string.IsNullOrWhiteSpace(body) && JToken.Parse(body) is JObject one && one.Count == 1 && one.First is JProperty only && only.Value is JValue)
                        text = Convert.ToString(only.Value.ToObject<object>(), System.Globalization.CultureInfo.InvariantCulture);
                    if (text != null) values[i] = TypeDescriptor.GetConverter(p.ParameterType).ConvertFromInvariantString(text);
                    else if (p.HasDefaultValue) values[i] = p.DefaultValue;
                    else if (strict) return null;
                    else values[i] = p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null;
                }
                else if (!string.IsNullOrWhiteSpace(body))
                    values[i] = Body(JToken.Parse(body), p).ToObject(p.ParameterType);
                else if (strict) return null;
            }
            return values;
        }

        /// <summary>
        /// The body itself, or the member of an add view model that holds the parameter's entity
        /// (named after its type or the parameter) where the entity has no member of that name.
        /// </summary>
        static JToken Body(JToken body, ParameterInfo p)
        {
            if (!(body is JObject o)) return body;
            var member = o.Properties().FirstOrDefault(x => x.Value is JObject
                && (x.Name.Equals(p.ParameterType.Name, StringComparison.OrdinalIgnoreCase) || x.Name.Equals(p.Name, StringComparison.OrdinalIgnoreCase)));
            if (member == null || p.ParameterType.GetProperty(member.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) != null) return body;
            return member.Value;
        }
    }
}
