// Stand-in for the Welririx.Core framework: ServerApplication, the application server the module runs in.
// It creates components by moniker (the full class name) or by interface, gives the server's date and time,
// runs the formulas registered for an event handler key and the agency events (none are installed here).
// H1b adds the data members (GetSchemaLoader, ...) in ServerApplication.Data.cs.
namespace Welririx.Core
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Reflection;
    using Welririx.Core.Business;
    using Welririx.Core.AccessControl;

    public static partial class ServerApplication
    {
        private static readonly ConcurrentDictionary<string, global::System.Type> s_typesByName = new ConcurrentDictionary<string, global::System.Type>();
        private static readonly ConcurrentDictionary<int, Func<object[], object>> s_handlers = new ConcurrentDictionary<int, Func<object[], object>>();

        #region NewComponent

        /// <summary>Creates the component whose class has the moniker as its full name; null when there is none.</summary>
        public static object NewComponent(string moniker, UserInfo userInfo)
        {
            global::System.Type type = FindType(moniker);
            return type == null ? null : Create(type, userInfo);
        }

        /// <summary>Creates the component of the moniker; the parent is not set on it.</summary>
        public static object NewComponent(string moniker, object parent, UserInfo userInfo)
        {
            return NewComponent(moniker, userInfo);
        }

        /// <summary>Creates the component of the moniker for a caller and its parent; neither is set on it.</summary>
        public static object NewComponent(string moniker, object caller, object parent, UserInfo userInfo)
        {
            return NewComponent(moniker, userInfo);
        }

        /// <summary>Creates the component of a class, or of the class that implements an interface.</summary>
        public static object NewComponent(global::System.Type type, UserInfo userInfo)
        {
            global::System.Type concrete = FindImplementation(type);
            return concrete == null ? null : Create(concrete, userInfo);
        }

        /// <summary>Creates the component that implements T (for IXxx in namespace N: class N.Xxx first).</summary>
        public static T NewComponent<T>()
        {
            global::System.Type concrete = FindImplementation(typeof(T));
            return concrete == null ? default(T) : (T)Create(concrete, null);
        }

        private static object Create(global::System.Type type, UserInfo userInfo)
        {
            object component = Activator.CreateInstance(type, true);
            if (userInfo != null)
            {
                PropertyInfo property = type.GetProperty("UserInfo", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (property != null && property.CanWrite && property.PropertyType.IsAssignableFrom(typeof(UserInfo)))
                {
                    property.SetValue(component, userInfo);
                }
            }
            return component;
        }

        /// <summary>The concrete class of a moniker's full name, from the loaded assemblies; loads the assembly
        /// named by the moniker's namespace (or a shorter prefix of it) when no loaded one has the class.</summary>
        internal static global::System.Type FindType(string moniker)
        {
            if (string.IsNullOrEmpty(moniker)) return null;
            moniker = moniker.Trim();
            global::System.Type found;
            if (s_typesByName.TryGetValue(moniker, out found)) return found;

            found = SearchLoaded(moniker);
            if (found == null)
            {
                string prefix = moniker;
                int dot;
                while (found == null && (dot = prefix.LastIndexOf('.')) > 0)
                {
                    prefix = prefix.Substring(0, dot);
                    if (TryLoadAssembly(prefix)) found = SearchLoaded(moniker);
                }
            }
            if (found != null && (found.IsAbstract || found.IsInterface)) found = null;
            if (found != null) s_typesByName[moniker] = found;
            return found;
        }

        private static global::System.Type SearchLoaded(string fullName)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                global::System.Type type = assembly.GetType(fullName, false);
                if (type != null) return type;
            }
            return null;
        }

        private static bool TryLoadAssembly(string name)
        {
            if (AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == name)) return false;
            try
            {
                Assembly.Load(new AssemblyName(name));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static global::System.Type FindImplementation(global::System.Type type)
        {
            if (type == null) return null;
            if (!type.IsInterface && !type.IsAbstract) return type;

            global::System.Type found;
            string key = "impl:" + type.AssemblyQualifiedName;
            if (s_typesByName.TryGetValue(key, out found)) return found;

            if (type.IsInterface && type.Name.Length > 1 && type.Name[0] == 'I')
            {
                global::System.Type named = FindType(type.Namespace + "." + type.Name.Substring(1));
                if (named != null && type.IsAssignableFrom(named)) found = named;
            }
            if (found == null)
            {
                TryLoadAssembly(type.Namespace);
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    global::System.Type[] types;
                    try { types = assembly.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    found = types.FirstOrDefault(t => !t.IsAbstract && !t.IsInterface && type.IsAssignableFrom(t));
                    if (found != null) break;
                }
            }
            if (found != null) s_typesByName[key] = found;
            return found;
        }

        #endregion

        #region Monikers

        /// <summary>Splits an object model name ("Namespace.ClassName") into a moniker; loads its assembly when asked.</summary>
        public static Result GetMoniker(string objectModel, bool loadAssembly, ref Moniker moniker)
        {
            moniker = null;
            if (string.IsNullOrEmpty(objectModel) || objectModel.Trim().LastIndexOf('.') <= 0)
            {
                return new Result(ServerResultCodes.MonikerNotFound, ResultSeverity.Error, "Invalid moniker: " + objectModel);
            }
            string name = objectModel.Trim();
            int dot = name.LastIndexOf('.');
            moniker = new Moniker(name.Substring(0, dot), name.Substring(dot + 1));
            return loadAssembly ? LoadMonikerAssembly(moniker) : Result.Success;
        }

        /// <summary>Finds (loading it if needed) the assembly that holds the moniker's class.</summary>
        public static Result LoadMonikerAssembly(Moniker moniker)
        {
            if (moniker == null)
            {
                return new Result(ServerResultCodes.MonikerNotFound, ResultSeverity.Error, "No moniker");
            }
            global::System.Type type = FindType(moniker.FullName);
            if (type == null)
            {
                return new Result(ServerResultCodes.MonikerNotFound, ResultSeverity.Error, "No class for moniker " + moniker.FullName);
            }
            moniker.Assembly = type.Assembly;
            return Result.Success;
        }

        #endregion

        #region Dates

        /// <summary>The server's current date and time.</summary>
        public static DateTime GetDateNow()
        {
            return DateTime.Now;
        }

        /// <summary>The server's current date (midnight).</summary>
        public static DateTime GetDateToday()
        {
            return DateTime.Today;
        }

        #endregion

        #region Events

        /// <summary>Registers the formula that runs for an event handler key (and records the handler in
        /// CORE.EVENTHANDLER); it receives the caller's arguments and returns the formula's value. Keys of 1 or less
        /// mean "no formula" and cannot be registered.</summary>
        public static Result Register(int handlerKey, string displayName, Func<object[], object> formula)
        {
            if (handlerKey <= 1) throw new ArgumentOutOfRangeException("handlerKey", "A handler key must be greater than 1.");
            if (formula == null) throw new ArgumentNullException("formula");
            s_handlers[handlerKey] = formula;

            // The handler's record, so that components that hold the key find it in the database.
            EventHandler record = new EventHandler();
            record.HandlerKey = handlerKey;
            Result result = record.LoadByKey();
            if (result.IsSuccess && record.IsLoaded)
            {
                if (record.HandlerDisplayName == (displayName ?? string.Empty)) return Result.Success;
                record.HandlerDisplayName = displayName ?? string.Empty;
                return record.Update();
            }
            record.HandlerDisplayName = displayName ?? string.Empty;
            return record.Add();
        }

        /// <summary>Runs the formula registered for the key. With none (or a key of 1 or less) nothing runs:
        /// the value is null and the result success, so the caller takes its default path.</summary>
        public static Result InvokeSpecificEvent(int handlerKey, IAccessUser user, out object returnValue, params object[] args)
        {
            returnValue = null;
            Func<object[], object> formula;
            if (handlerKey <= 1 || !s_handlers.TryGetValue(handlerKey, out formula))
            {
                return Result.Success;
            }
            try
            {
                returnValue = formula(args ?? new object[0]);
                return Result.Success;
            }
            catch (Exception e)
            {
                return new Result(ServerResultCodes.EventHandlerFailed, ResultSeverity.Error,
                    "Event handler " + handlerKey + " failed: " + e.Message, e);
            }
        }

        /// <summary>Runs the agency (customer) code registered for a component type's event. No agency code is
        /// installed on this server, so this returns success and leaves the configuration items as they are.</summary>
        public static Result InvokeAllAgencyEvents(string componentType, string eventName, UserInfo user, ref object configItems, params object[] args)
        {
            return Result.Success;
        }

        /// <summary>As above, for callers that take the configuration items as an out value: nothing is
        /// installed, so it comes back empty (default).</summary>
        public static Result InvokeAllAgencyEvents<T>(string componentType, string eventName, UserInfo user, out T configItems, params object[] args)
        {
            configItems = default(T);
            return Result.Success;
        }

        #endregion

        #region Configuration

        private static readonly ConfigContext s_configContext = new ConfigContext();
        private static readonly EnumerationsConfig s_enumerationsConfig = new EnumerationsConfig();

        /// <summary>The configurations of the installed products, by name.</summary>
        public static ConfigContext ConfigContext { get { return s_configContext; } }

        /// <summary>Display texts of enumerations.</summary>
        public static EnumerationsConfig EnumerationsConfig { get { return s_enumerationsConfig; } }

        /// <summary>The agency page extensions configured for the given detail class names. None are installed on
        /// this server: the collection comes back empty.</summary>
        public static Result GetPageExtensionCollection(ArrayList classNames, out AgencyPageExtensionColl extensions)
        {
            extensions = new AgencyPageExtensionColl();
            return Result.Success;
        }

        /// <summary>As above, for callers that pass the collection by reference.</summary>
        public static Result GetPageExtensionCollection(IList classNames, ref AgencyPageExtensionColl extensions)
        {
            AgencyPageExtensionColl found;
            Result result = GetPageExtensionCollection(new ArrayList(classNames), out found);
            extensions = found;
            return result;
        }

        #endregion
    }

    /// <summary>Result codes the stand-in server itself reports.</summary>
    public static class ServerResultCodes
    {
        public const long MonikerNotFound = 1001;
        public const long EventHandlerFailed = 1002;
    }
}
