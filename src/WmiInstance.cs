/*
 * Wraps instances of the WMI class ASIGNProvider in the root\jamais namespace as a component with
 * typed property getters, save and delete calls, and method invocations. Constructors either bind
 * a new ManagementObject from a scope, path and options after checking its class, or adopt an
 * existing object. A ManagementBaseObject that is not a ManagementObject is treated as embedded;
 * for it, scope, path, save and Invoke calls are skipped. Every instance property getter reads
 * through currentObject, which points at whichever object was bound or adopted. Static
 * GetInstances overloads enumerate or query instances through a scope that falls back to
 * defaultScope and then to root\jamais, and return a collection that wraps each object as it is
 * read.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Management;
using System.Reflection;

public sealed class WmiInstance : System.ComponentModel.Component
{

    /// <summary>
    /// View over the double-underscore system properties of the same object currentObject refers
    /// to; every constructor path builds it.
    /// </summary>
    private WmiInstance.WmiPropertyView systemProperties;
    /// <summary>
    /// Bound WMI object for non-embedded wrappers; it stays null when a plain ManagementBaseObject
    /// was adopted, so members that use it check isEmbedded first.
    /// </summary>
    private System.Management.ManagementObject wmiObject;
    /// <summary>
    /// Initialize sets this to true for every wrapper, including ones around existing objects; only
    /// SetIsNew changes it afterwards.
    /// </summary>
    private bool isNew;
    /// <summary>
    /// Holds the adopted object when it arrived as a ManagementBaseObject rather than a
    /// ManagementObject.
    /// </summary>
    private System.Management.ManagementBaseObject embeddedObject;
    /// <summary>
    /// The single object that all property getters and GetWrappedObject read; it points at either
    /// wmiObject or embeddedObject.
    /// </summary>
    private System.Management.ManagementBaseObject currentObject;
    /// <summary>
    /// True only after the ManagementBaseObject constructor; it guards members that need a bound
    /// ManagementObject.
    /// </summary>
    private bool isEmbedded;

    /// <summary>
    /// Passes a null path, so InitializeObject skips the class check and creates an unbound
    /// ManagementObject.
    /// </summary>
    public WmiInstance()
    {
        InitializeObject(null
            , null
            , null
        );
    }
    /// <summary>
    /// The key is turned into a full path by ConstructPath, and that path is class-checked before
    /// binding.
    /// </summary>
    public WmiInstance(System.String keyValue)
    {
        InitializeObject(null
            , new System.Management.ManagementPath(ConstructPath(keyValue))
            , null
        );
    }
    /// <summary>
    /// Same as the key constructor, but both the class check and the binding use manScope.
    /// </summary>
    public WmiInstance(System.Management.ManagementScope manScope
        , System.String keyValue
    )
    {
        InitializeObject(manScope
            , new System.Management.ManagementPath(ConstructPath(keyValue))
            , null
        );
    }
    /// <summary>
    /// The path overloads pass a missing scope or missing options as null; InitializeObject
    /// validates the class because the path is not null.
    /// </summary>
    public WmiInstance(System.Management.ManagementPath path
        , System.Management.ObjectGetOptions getOptions
    )
    {
        InitializeObject(null
            , path
            , getOptions
        );
    }
    public WmiInstance(System.Management.ManagementScope manScope
        , System.Management.ManagementPath path
    )
    {
        InitializeObject(manScope
            , path
            , null
        );
    }
    public WmiInstance(System.Management.ManagementPath path)
    {
        InitializeObject(null
            , path
            , null
        );
    }
    public WmiInstance(System.Management.ManagementScope manScope
        , System.Management.ManagementPath path
        , System.Management.ObjectGetOptions getOptions
    )
    {
        InitializeObject(manScope
            , path
            , getOptions
        );
    }
    /// <summary>
    /// Overload resolution picks this constructor for any ManagementObject argument, including
    /// those from CreateInstance and from the enumerator. The reference is adopted as is; no new
    /// binding is made.
    /// </summary>
    public WmiInstance(System.Management.ManagementObject manExtant)
    {
        Initialize();
        // Matches when the object's __CLASS or any __DERIVATION entry equals ASIGNProvider,
        // ignoring case. currentObject is still null here, so GetCurrentClassName supplies
        // className.
        if (IsOfExpectedClass(manExtant))
        {
            wmiObject = manExtant;
            systemProperties = new WmiInstance.WmiPropertyView(wmiObject);
            currentObject = wmiObject;
        }
        else
        {
            String message;

            message = "The supplied ManagementBaseObject is not of the expected " + "class.";

            throw new System.ArgumentException(message);
        }
    }
    /// <summary>
    /// Reached only when the argument's static type is not ManagementObject; the wrapper is marked
    /// embedded and wmiObject stays null.
    /// </summary>
    public WmiInstance(System.Management.ManagementBaseObject mbExtant)
    {
        Initialize();
        if (IsOfExpectedClass(mbExtant))
        {
            embeddedObject = mbExtant;
            systemProperties = new WmiInstance.WmiPropertyView(mbExtant);
            currentObject = embeddedObject;
            // From here on, GetScope and GetPath return null, SetScope, SetPath and Save do
            // nothing, and the Invoke methods return 0.
            isEmbedded = true;
        }
        else
        {
            String message;

            message = "The supplied ManagementBaseObject is not of the expected " + "class.";

            throw new System.ArgumentException(message);
        }
    }

    private static System.String namespacePath = "ASIGNProvider.ClassASIGNProvider";
    /// <summary>
    /// Fallback for GetCurrentClassName, and the class that CreateNewInstance and
    /// InvokeStaticMethod resolve; GetInstances spells the same name out as a literal.
    /// </summary>
    private static System.String className = "ASIGNProvider";
    /// <summary>
    /// Shared by all wrappers and null until SetDefaultScope is called; read by GetInstances,
    /// CreateNewInstance and InvokeStaticMethod.
    /// </summary>
    private static System.Management.ManagementScope defaultScope = null;
    public System.String GetNamespacePath()
    {
        return "ASIGNProvider.ClassASIGNProvider";
    }
    /// <summary>
    /// Prefers the live object's __CLASS, so a subclass instance reports its own class. It falls
    /// back to className when there is no object, no class path, or a null or empty __CLASS.
    /// </summary>
    public System.String GetCurrentClassName()
    {
        System.String result;

        result = className;
        if ((currentObject != null) && (currentObject.ClassPath != null))
        {
            result = (System.String)(currentObject["__CLASS"]);
            if ((result == null) || (result == string.Empty))
            {
                result = className;
            }
        }
        return result;
    }
    /// <summary>
    /// Returns the system-property view created together with the wrapper.
    /// </summary>
    public WmiPropertyView GetProperties2()
    {
        return systemProperties;
    }
    /// <summary>
    /// Returns whichever object was bound or adopted, embedded or not.
    /// </summary>
    public System.Management.ManagementBaseObject GetWrappedObject()
    {
        return currentObject;
    }
    /// <summary>
    /// Returns null instead of touching wmiObject for embedded wrappers.
    /// </summary>
    public System.Management.ManagementScope GetScope()
    {
        if (isEmbedded == false)
        {
            return wmiObject.Scope;
        }
        return null;
    }
    /// <summary>
    /// Ignored without error for embedded wrappers.
    /// </summary>
    public void SetScope(System.Management.ManagementScope manScope)
    {
        if (isEmbedded == false)
        {
            wmiObject.Scope = manScope;
        }
    }
    public bool GetIsNew()
    {
        return isNew;
    }
    public void SetIsNew(bool value)
    {
        isNew = value;
    }
    public System.Management.ManagementPath GetPath()
    {
        if (isEmbedded == false)
        {
            return wmiObject.Path;
        }
        return null;
    }
    /// <summary>
    /// Checks the new path's class against GetCurrentClassName, which is the current object's own
    /// class when known. A mismatch throws ArgumentException before assignment, so the old path
    /// stays.
    /// </summary>
    public void SetPath(System.Management.ManagementPath path)
    {
        if (isEmbedded == false)
        {
            if (IsOfExpectedClass(null, path, null) == false)
            {
                throw new System.ArgumentException("The supplied ManagementBaseObject is not of the expected class.");
            }
            wmiObject.Path = path;
        }
    }
    public static System.Management.ManagementScope GetDefaultScope()
    {
        return defaultScope;
    }
    /// <summary>
    /// Affects every later static call on this class, across all wrappers.
    /// </summary>
    public static void SetDefaultScope(System.Management.ManagementScope manScope)
    {
        defaultScope = manScope;
    }
    /// <summary>
    /// Each Is...Null method pairs with a getter for the same property. The getters map a missing
    /// value to 0, false or DateTime.MinValue, so call the Is...Null method first when a real 0
    /// must be told apart from no value.
    /// </summary>
    public bool IsFirstValueNull()
    {
        if (currentObject["VLPGeber"] == null)
        {
            return true;
        }
        return false;
    }
    public uint GetFirstUIntValue()
    {
        if (currentObject["VLPGeber"] == null)
        {
            return System.Convert.ToUInt32(0);
        }
        // Unboxing requires the value to be stored as a uint; any other boxed numeric type throws
        // InvalidCastException.
        return (uint)(currentObject["VLPGeber"]);
    }
    public bool IsSecondValueNull()
    {
        if (currentObject["IstSignOnline"] == null)
        {
            return true;
        }
        return false;
    }
    public bool GetSecondBoolValue()
    {
        if (currentObject["IstSignOnline"] == null)
        {
            // Convert.ToBoolean(0) is false.
            return System.Convert.ToBoolean(0);
        }
        return (bool)(currentObject["IstSignOnline"]);
    }
    /// <summary>
    /// The string getters have no null check; a missing property value comes back as null.
    /// </summary>
    public System.String GetThirdStringValue()
    {
        return (System.String)(currentObject["ZertifikatSerial"]);
    }
    public System.String GetFourthStringValue()
    {
        return (System.String)(currentObject["ServiceAdresseName"]);
    }
    public bool IsFifthValueNull()
    {
        if (currentObject["Zertifikatsende"] == null)
        {
            return true;
        }
        return false;
    }
    public System.DateTime GetFifthDateTimeValue()
    {
        System.DateTime result;

        if (currentObject["Zertifikatsende"] != null)
        {
            // The property holds a DMTF datetime string, which ToDateTime converts; a malformed
            // value throws ArgumentOutOfRangeException.
            return ToDateTime((System.String)(currentObject["Zertifikatsende"]));
        }
        // A missing value yields DateTime.MinValue.
        result = System.DateTime.MinValue;
        return result;
    }
    public bool IsSixthValueNull()
    {
        if (currentObject["SignaturTimeOut"] == null)
        {
            return true;
        }
        return false;
    }
    public uint GetSixthUIntValue()
    {
        if (currentObject["SignaturTimeOut"] == null)
        {
            return System.Convert.ToUInt32(0);
        }
        return (uint)(currentObject["SignaturTimeOut"]);
    }
    public System.String GetSeventhStringValue()
    {
        return (System.String)(currentObject["strFehlerText"]);
    }
    public System.String GetEighthStringValue()
    {
        return (System.String)(currentObject["ZertifikatFilter"]);
    }
    public System.String GetNinthStringValue()
    {
        return (System.String)(currentObject["SignatorName"]);
    }
    public bool IsTenthValueNull()
    {
        if (currentObject["ZertifikatFilterNummer"] == null)
        {
            return true;
        }
        return false;
    }
    public uint GetTenthUIntValue()
    {
        if (currentObject["ZertifikatFilterNummer"] == null)
        {
            return System.Convert.ToUInt32(0);
        }
        return (uint)(currentObject["ZertifikatFilterNummer"]);
    }
    /// <summary>
    /// Accepts on the path's class name alone when it matches. Otherwise it builds a
    /// ManagementObject for the path and checks that object's own class and derivation, which reads
    /// the object from WMI.
    /// </summary>
    private bool IsOfExpectedClass(System.Management.ManagementScope manScope, System.Management.ManagementPath path, System.Management.ObjectGetOptions getOptions)
    {
        if ((path != null)
            && (string.Compare(path.ClassName, GetCurrentClassName(), true, System.Globalization.CultureInfo.InvariantCulture) == 0)
        )
        {
            return true;
        }
        return IsOfExpectedClass(new System.Management.ManagementObject(manScope
            , path
            , getOptions
        )
        );
    }
    /// <summary>
    /// Compares case-insensitively with invariant culture. __DERIVATION lists ancestor classes, so
    /// an instance of a class derived from ASIGNProvider also matches.
    /// </summary>
    private bool IsOfExpectedClass(System.Management.ManagementBaseObject manExtant)
    {
        System.Array derivation;

        if ((manExtant != null)
            && (string.Compare((System.String)(manExtant["__CLASS"])
                               , GetCurrentClassName()
                               , true
                               , System.Globalization.CultureInfo.InvariantCulture
            ) == 0)
        )
        {
            return true;
        }
        derivation = (System.Array)(manExtant["__DERIVATION"]);
        if (derivation != null)
        {
            System.Int32 last;
            System.Int32 i;

            last = 0;
            // Walks the ancestor entries and stops at the first match; an empty derivation array
            // falls through to false.
            for (i = 0, last = derivation.Length - 1; i <= last; i++)
            {
                if (string.Compare((System.String)(derivation.GetValue(i))
                                   , GetCurrentClassName()
                                   , true
                                   , System.Globalization.CultureInfo.InvariantCulture
                ) == 0)
                {
                    return true;
                }
            }
        }
        return false;
    }
    /// <summary>
    /// Parses a 25-character DMTF datetime, laid out as yyyymmddHHMMSS.mmmmmmsUUU, into a local
    /// DateTime. Fields not parsed keep the DateTime.MinValue components set just below.
    /// </summary>
    private static System.DateTime ToDateTime(System.String dmtfDate)
    {
        System.Int32 year, month, day, hour, minute, second;
        System.Int64 ticks;
        System.Int32 utcOffset, offsetToBeAdjusted;
        System.Int64 offsetMinutes;
        System.DateTime result;
        System.DateTime initializer;
        System.String dmtf;
        System.String part;
        System.TimeSpan tickOffset;

        initializer = System.DateTime.MinValue;
        year = initializer.Year;
        month = initializer.Month;
        day = initializer.Day;
        hour = initializer.Hour;
        minute = initializer.Minute;
        second = initializer.Second;
        ticks = 0;
        dmtf = dmtfDate;
        result = System.DateTime.MinValue;
        part = string.Empty;
        // Null, empty, and any length other than 25 are each rejected with
        // ArgumentOutOfRangeException.
        if (dmtf == null)
        {
            throw new System.ArgumentOutOfRangeException();
        }
        if (dmtf.Length == 0)
        {
            throw new System.ArgumentOutOfRangeException();
        }
        if (dmtf.Length != 25)
        {
            throw new System.ArgumentOutOfRangeException();
        }
        try
        {
            // Fixed offsets: year 0-3, month 4-5, day 6-7, hour 8-9, minute 10-11, second 12-13, a
            // dot at 14, microseconds 15-20, sign at 21 and offset minutes 22-24. A two- or
            // six-character run of asterisks leaves its field unparsed.
            part = dmtf.Substring(0, 4);
            if ("********" != part)
            {
                year = System.Int32.Parse(part);
            }
            part = dmtf.Substring(4, 2);
            if ("**" != part)
            {
                month = System.Int32.Parse(part);
            }
            part = dmtf.Substring(6, 2);
            if ("**" != part)
            {
                day = System.Int32.Parse(part);
            }
            part = dmtf.Substring(8, 2);
            if ("**" != part)
            {
                hour = System.Int32.Parse(part);
            }
            part = dmtf.Substring(10, 2);
            if ("**" != part)
            {
                minute = System.Int32.Parse(part);
            }
            part = dmtf.Substring(12, 2);
            if ("**" != part)
            {
                second = System.Int32.Parse(part);
            }
            part = dmtf.Substring(15, 6);
            if ("******" != part)
            {
                // One tick is 100 ns, so microseconds times 10 gives ticks; for example, 123456
                // becomes 1234560 ticks, about 0.12 s.
                ticks = System.Int64.Parse(part) * ((System.Int64)10);
            }
            if (((((((year < 0) | (month < 0)) | (day < 0)) | (hour < 0)) | (minute < 0)) | (minute < 0)) | (second < 0) | (ticks < 0))
            {
                throw new System.ArgumentOutOfRangeException();
            }
        }
        catch (System.Exception exception)
        {
            // Any parse failure is rethrown as ArgumentOutOfRangeException carrying the original
            // message, so callers see one exception type.
            throw new System.ArgumentOutOfRangeException(null, exception.Message);
        }
        // The DateTime is built with unspecified kind, outside the try block. An impossible value
        // such as month 13 therefore throws the DateTime constructor's own
        // ArgumentOutOfRangeException.
        result = new System.DateTime(year, month, day, hour, minute, second, 0);
        result = result.AddTicks(ticks);
        // The local zone's offset at that moment; it is used below to move the time from the
        // string's zone into local time.
        tickOffset = System.TimeZone.CurrentTimeZone.GetUtcOffset(result);
        utcOffset = 0;
        offsetToBeAdjusted = 0;
        // One minute is 600000000 ticks, so this is the local offset in minutes; UTC+2 gives 120.
        offsetMinutes = tickOffset.Ticks / 600000000;
        part = dmtf.Substring(22, 3);
        if (part != "******")
        {
            // Reads the sign and digits together, so +060 parses as 60 and -300 as -300.
            part = dmtf.Substring(21, 4);
            try
            {
                utcOffset = System.Int32.Parse(part);
            }
            catch (System.Exception exception1)
            {
                throw new System.ArgumentOutOfRangeException(null, exception1.Message);
            }
            // Local offset minus the string's offset. A value stamped +060, read where the local
            // offset is 120, gets 60 minutes added and so shows local wall-clock time.
            offsetToBeAdjusted = (int)(offsetMinutes - utcOffset);
            result = result.AddMinutes(offsetToBeAdjusted);
        }
        return result;
    }

    /// <summary>
    /// Put writes the bound object to WMI, creating or updating the instance; embedded wrappers are
    /// skipped.
    /// </summary>
    [Browsable(true)]
    public void Save()
    {
        if (isEmbedded == false)
        {
            wmiObject.Put();
        }
    }
    [Browsable(true)]
    public void Save(System.Management.PutOptions putOptions)
    {
        if (isEmbedded == false)
        {
            wmiObject.Put(putOptions);
        }
    }
    /// <summary>
    /// Every constructor path calls this first, so each wrapper starts as new and not embedded.
    /// </summary>
    private void Initialize()
    {
        isNew = true;
        isEmbedded = false;
    }
    /// <summary>
    /// Concatenates the local machine, the root\jamais namespace and the key; for a key K the
    /// result is \\.\root\jamais:K: .
    /// </summary>
    private static System.String ConstructPath(System.String keyValue)
    {
        return string.Concat("\\\\.\\", string.Concat("root\\jamais", string.Concat(":", keyValue + ":")));
    }
    /// <summary>
    /// Validates before binding. A non-null path with a differing class name is fetched and
    /// checked, and a mismatch throws ArgumentException. A null path skips the check and yields an
    /// unbound object.
    /// </summary>
    private void InitializeObject(System.Management.ManagementScope manScope, System.Management.ManagementPath path, System.Management.ObjectGetOptions getOptions)
    {
        Initialize();
        if ((path != null) && (IsOfExpectedClass(manScope, path, getOptions) == false))
        {
            throw new System.ArgumentException("The supplied ManagementBaseObject is not of the expected class.");
        }
        // Uses the same scope, path and options as the check; wmiObject and currentObject then
        // refer to this one object.
        wmiObject = new System.Management.ManagementObject(manScope, path, getOptions);
        systemProperties = new WmiInstance.WmiPropertyView(wmiObject);
        currentObject = wmiObject;
    }
    /// <summary>
    /// Every overload without a scope lands in the three-argument query overload with a null scope,
    /// so a null condition selects all instances.
    /// </summary>
    public static WmiInstanceCollection GetInstances()
    {
        return GetInstances(null, null, null);
    }
    public static WmiInstanceCollection GetInstances(System.String condition)
    {
        return GetInstances(null, condition, null);
    }
    public static WmiInstanceCollection GetInstances(System.String[] selectedProperties)
    {
        return GetInstances(null, null, selectedProperties);
    }
    public static WmiInstanceCollection GetInstances(System.String condition, System.String[] selectedProperties)
    {
        return GetInstances(null, condition, selectedProperties);
    }
    /// <summary>
    /// Enumerates through ManagementClass.GetInstances rather than a query. Supplied enumOptions
    /// are used unchanged; only a null value gets the EnsureLocatable default.
    /// </summary>
    public static WmiInstanceCollection GetInstances(System.Management.ManagementScope manScope, System.Management.EnumerationOptions enumOptions)
    {
        System.Management.ManagementPath path;
        System.Management.ManagementClass clsObject;

        // Scope order: an explicit scope first, then defaultScope, then a new scope whose
        // namespace is root\jamais.
        if (manScope == null)
        {
            if (defaultScope == null)
            {
                manScope = new System.Management.ManagementScope();
                manScope.Path.NamespacePath = "root\\jamais";
            }
            else
            {
                manScope = defaultScope;
            }
        }
        path = new System.Management.ManagementPath();
        path.ClassName = "ASIGNProvider";
        path.NamespacePath = "root\\jamais";
        clsObject = new System.Management.ManagementClass(manScope, path, null);
        if (enumOptions == null)
        {
            enumOptions = new System.Management.EnumerationOptions();
            // EnsureLocatable asks WMI to return objects that carry their paths.
            enumOptions.EnsureLocatable = true;
        }
        return new WmiInstanceCollection(clsObject.GetInstances(enumOptions));
    }
    public static WmiInstanceCollection GetInstances(System.Management.ManagementScope manScope, System.String condition)
    {
        return GetInstances(manScope, condition, null);
    }
    public static WmiInstanceCollection GetInstances(System.Management.ManagementScope manScope, System.String[] selectedProperties)
    {
        return GetInstances(manScope, null, selectedProperties);
    }
    /// <summary>
    /// Builds a WQL SELECT over ASIGNProvider with condition as the WHERE clause and
    /// selectedProperties as the column list. Unlike the enumeration overload, the options are
    /// always fresh, with EnsureLocatable on.
    /// </summary>
    public static WmiInstanceCollection GetInstances(System.Management.ManagementScope manScope, System.String condition, System.String[] selectedProperties)
    {
        System.Management.ObjectQuery query;
        System.Management.ManagementObjectSearcher searcher;
        System.Management.SelectQuery selectQuery;

        System.Management.EnumerationOptions enumOptions;

        if (manScope == null)
        {
            if (defaultScope == null)
            {
                manScope = new System.Management.ManagementScope();
                manScope.Path.NamespacePath = "root\\jamais";
            }
            else
            {
                manScope = defaultScope;
            }
        }
        selectQuery = new System.Management.SelectQuery("ASIGNProvider", condition, selectedProperties);
        query = selectQuery;
        searcher = new System.Management.ManagementObjectSearcher(manScope, query);
        enumOptions = new System.Management.EnumerationOptions();
        enumOptions.EnsureLocatable = true;
        searcher.Options = enumOptions;
        // Wrapping is deferred; each WmiInstance is built only when the enumerator's Current is
        // read.
        return new WmiInstanceCollection(searcher.Get());
    }
    [Browsable(true)]
    public static WmiInstance CreateNewInstance()
    {
        System.Management.ManagementScope manScope;

        // Without defaultScope, the scope path is set to root\jamais, so setting defaultScope
        // changes where the instance is created.
        if (defaultScope == null)
        {
            manScope = new System.Management.ManagementScope();
            manScope.Path.NamespacePath = "root\\jamais";
        }
        else
        {
            manScope = defaultScope;
        }
        System.Management.ManagementPath path;

        // The path holds only the class name, so the class is resolved within manScope.
        path = new System.Management.ManagementPath(className);
        System.Management.ManagementClass clsObject = new System.Management.ManagementClass(manScope, path, null);
        // CreateInstance returns a ManagementObject, so the adopting constructor runs and isNew is
        // true. The instance exists only locally until Save calls Put.
        return new WmiInstance(clsObject.CreateInstance());
    }
    [Browsable(true)]
    public void Delete()
    {
        // Removes the bound instance from WMI.
        wmiObject.Delete();
    }
    /// <summary>
    /// Calls KeySignatureAvailableWithError on the class itself, so no instance is needed. Each
    /// argument fills one named in-parameter, and the result is the method's ReturnValue converted
    /// to uint.
    /// </summary>
    public static System.UInt32 InvokeStaticMethod(System.Management.ManagementBaseObject signatureInfo
        , System.String serviceAddress
        , System.UInt32 timeout
        , System.String errorText
        , System.String zeroPin
        , System.String certificateFilter
        , System.UInt32 certificateFilterNumber
    )
    {
        System.Management.ManagementBaseObject inParams = null;
        System.Management.ManagementPath path;
        System.Management.ManagementClass clsObject;

        path = new System.Management.ManagementPath(className);
        // Uses defaultScope exactly as SetDefaultScope left it, without the root\jamais fallback
        // that GetInstances and CreateNewInstance apply.
        clsObject = new System.Management.ManagementClass(defaultScope, path, null);
        // The parameter object is shaped by the method's signature, so each name assigned below
        // must exist in it.
        inParams = clsObject.GetMethodParameters("KeySignatureAvailableWithError");
        inParams["AktuelleInformationenSignatur"] = (System.Object)signatureInfo;
        inParams["ServiceAdresseName"] = (System.Object)serviceAddress;
        inParams["SignaturTimeOut"] = (System.Object)timeout;
        inParams["strFehlerText"] = (System.Object)errorText;
        inParams["strZeroPINAktuel"] = (System.Object)zeroPin;
        inParams["ZertifikatFilter"] = (System.Object)certificateFilter;
        inParams["ZertifikatFilterNummer"] = (System.Object)certificateFilterNumber;

        return System.Convert.ToUInt32(clsObject.InvokeMethod("KeySignatureAvailableWithError"
            , inParams
            , null
        ).Properties["ReturnValue"].Value
        );
    }
    /// <summary>
    /// Invokes HoleZertifikaterAvailableWithError on this instance with no in-parameters. Embedded
    /// wrappers get 0 without a call, which looks the same as a method that returned 0.
    /// </summary>
    public uint InvokeFirstMethod()
    {
        if (isEmbedded == false)
        {
            return System.Convert.ToUInt32(wmiObject.InvokeMethod("HoleZertifikaterAvailableWithError"
                , null
                , null
            ).Properties["ReturnValue"].Value
            );
        }
        return System.Convert.ToUInt32(0);
    }
    /// <summary>
    /// Same pattern for ZeroPINStatusService, including the 0 for embedded wrappers.
    /// </summary>
    public uint InvokeSecondMethod()
    {
        if (isEmbedded == false)
        {
            return System.Convert.ToUInt32(wmiObject.InvokeMethod("ZeroPINStatusService"
                , null
                , null
            ).Properties["ReturnValue"].Value
            );
        }
        return System.Convert.ToUInt32(0);
    }
    /// <summary>
    /// Sends three in-parameters to FillSignServiceValues on this instance; signatureInfo is passed
    /// as a WMI object value.
    /// </summary>
    public uint InvokeThirdMethod(System.Management.ManagementBaseObject signatureInfo, System.String serviceAddress, System.UInt32 timeout)
    {
        if (isEmbedded == false)
        {
            System.Management.ManagementBaseObject inParams;

            inParams = wmiObject.GetMethodParameters("FillSignServiceValues");
            inParams["AktuelleInformationenSignatur"] = (System.Object)signatureInfo;
            inParams["ServiceAdresseName"] = (System.Object)serviceAddress;
            inParams["SignaturTimeOut"] = (System.Object)timeout;

            return System.Convert.ToUInt32(wmiObject.InvokeMethod("FillSignServiceValues"
                , inParams
                , null
            ).Properties["ReturnValue"].Value
            );
        }
        return System.Convert.ToUInt32(0);
    }

    /// <summary>
    /// Wraps the TypeDescriptor converter for one type and forwards every call to it. The exception
    /// is ConvertTo, which substitutes placeholder text when the property should not be serialized.
    /// </summary>
    public sealed class DelegatingTypeConverter : System.ComponentModel.TypeConverter
    {
        private System.ComponentModel.TypeConverter baseConverter;
        private System.Type baseType;

        public DelegatingTypeConverter(System.Type type)
        {
            baseConverter = System.ComponentModel.TypeDescriptor.GetConverter(type);
            baseType = type;
        }
        public override System.Boolean CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Type sourceType)
        {
            return baseConverter.CanConvertFrom(context, sourceType);
        }
        public override System.Boolean CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Type destinationType)
        {
            return baseConverter.CanConvertTo(context, destinationType);
        }
        public override Object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, Object value)
        {
            return baseConverter.ConvertFrom(context, culture, value);
        }
        public override Object CreateInstance(System.ComponentModel.ITypeDescriptorContext context, System.Collections.IDictionary dictionary)
        {
            return baseConverter.CreateInstance(context, dictionary);
        }
        public override Boolean GetCreateInstanceSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return baseConverter.GetCreateInstanceSupported(context);
        }
        public override System.ComponentModel.PropertyDescriptorCollection GetProperties(System.ComponentModel.ITypeDescriptorContext context, Object value, System.Attribute[] attributes)
        {
            return baseConverter.GetProperties(context, value, attributes);
        }
        public override Boolean GetPropertiesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return baseConverter.GetPropertiesSupported(context);
        }
        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
        {
            return baseConverter.GetStandardValues(context);
        }
        public override Boolean GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
        {
            return baseConverter.GetStandardValuesExclusive(context);
        }
        public override Boolean GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return baseConverter.GetStandardValuesSupported(context);
        }
        /// <summary>
        /// Branches on baseType: enums, then Boolean, then every other type.
        /// </summary>
        public override Object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, Object value, Type destinationType)
        {
            Type leftType;
            Type rightType;

            leftType = baseType.BaseType;
            rightType = typeof(System.Enum);
            // A BaseType of System.Enum means baseType itself is an enum type.
            if (leftType.Equals(rightType))
            {
                // A value already of the destination type is returned unconverted.
                if ((value != null) && (value.GetType() == destinationType))
                {
                    return value;
                }
                // A null enum value whose descriptor reports nothing to serialize becomes the
                // marker NULL_ENUM: instead of converted text.
                if (((value == null) && (context != null)) && (context.PropertyDescriptor.ShouldSerializeValue(context.Instance)== false))
                {
                    return "NULL_ENUM:";
                }
                return baseConverter.ConvertTo(context, culture, value, destinationType);
            }
            leftType = baseType;
            rightType = typeof(System.Boolean);
            // The BaseType of Boolean is ValueType, so this branch runs whenever baseType is
            // Boolean. Only a null value with nothing to serialize becomes an empty string.
            if (leftType.Equals(rightType)&& (baseType.BaseType == typeof(System.ValueType)))
            {
                if (((value == null) && (context != null)) && (context.PropertyDescriptor.ShouldSerializeValue(context.Instance)==false))
                {
                    return string.Empty;
                }
                return baseConverter.ConvertTo(context, culture, value, destinationType);
            }
            // For other types, an empty string is returned whenever the property should not be
            // serialized, even when value is not null.
            if (((context != null) && (context.PropertyDescriptor.ShouldSerializeValue(context.Instance)== false)))
            {
                return string.Empty;
            }
            return baseConverter.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>
    /// ExpandableObjectConverter lets a property grid expand this view into its members. It keeps a
    /// reference to the object, so every read is live.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class WmiPropertyView
    {
        private System.Management.ManagementBaseObject propertyObject;
        public WmiPropertyView(System.Management.ManagementBaseObject manData)
        {
            propertyObject = manData;
        }
        /// <summary>
        /// Unboxing requires __GENUS and __PROPERTY_COUNT to be stored as Int32; a different boxed
        /// type throws InvalidCastException.
        /// </summary>
        public System.Int32 GetFirstIntValue()
        {
            return (System.Int32)(propertyObject["__GENUS"]);
        }
        public System.String GetClassName()
        {
            return (System.String)(propertyObject["__CLASS"]);
        }
        public System.String GetSecondStringValue()
        {
            return (System.String)(propertyObject["__SUPERCLASS"]);
        }
        public System.String GetThirdStringValue()
        {
            return (System.String)(propertyObject["__DYNASTY"]);
        }
        public System.String GetFourthStringValue()
        {
            return (System.String)(propertyObject["__RELPATH"]);
        }
        public System.Int32 GetSecondIntValue()
        {
            return (System.Int32)(propertyObject["__PROPERTY_COUNT"]);
        }
        public System.String[] GetDerivation()
        {
            // The cast needs __DERIVATION to be stored as a string array.
            return (System.String[])(propertyObject["__DERIVATION"]);
        }
        public System.String GetFifthStringValue()
        {
            return (System.String)(propertyObject["__NAMESPACE"]);
        }
        public System.String GetSixthStringValue()
        {
            return (System.String)(propertyObject["__PATH"]);
        }
        public System.String GetSeventhStringValue()
        {
            return (System.String)(propertyObject["__SERVER"]);
        }
    }

    /// <summary>
    /// Wraps a ManagementObjectCollection without copying it, so Count, IsSynchronized and
    /// enumeration go straight to the WMI collection.
    /// </summary>
    public sealed class WmiInstanceCollection : System.Collections.ICollection, System.Collections.IEnumerable
    {
        private System.Management.ManagementObjectCollection collection;
        public WmiInstanceCollection(System.Management.ManagementObjectCollection moc)
        {
            collection = moc;
        }
        public System.Int32 Count
        {
            get
            {
                return collection.Count;
            }
        }
        public Boolean IsSynchronized
        {
            get
            {
                return collection.IsSynchronized;
            }
        }
        public Object SyncRoot
        {
            get
            {
                // Locks taken on SyncRoot lock this wrapper object, not the inner collection.
                return this;
            }
        }

        /// <summary>
        /// Copies the raw ManagementObjects first, then replaces the array elements in place with
        /// WmiInstance wrappers around them.
        /// </summary>
        public void CopyTo(Array array, System.Int32 index)
        {
            System.Int32 i;

            collection.CopyTo(array, index);
            for (i = 0; i < array.Length; i++)
            {
                array.SetValue(new WmiInstance((System.Management.ManagementObject)(array.GetValue(i))), i);
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // Each call wraps a fresh enumerator taken from the inner collection.
            return new WmiInstanceEnumerator(collection.GetEnumerator());
        }

        public sealed class WmiInstanceEnumerator : System.Collections.IEnumerator
        {
            private System.Management.ManagementObjectCollection.ManagementObjectEnumerator enumerator;
            public WmiInstanceEnumerator(System.Management.ManagementObjectCollection.ManagementObjectEnumerator objEnum)
            {
                enumerator = objEnum;
            }

            public Object Current
            {
                get
                {
                    // Builds a new WmiInstance on every read, so two reads at the same position
                    // give different wrappers over one ManagementObject. Each wrapper runs the
                    // class check and throws ArgumentException on a mismatch.
                    return new WmiInstance((System.Management.ManagementObject)(enumerator.Current));
                }
            }

            public Boolean MoveNext()
            {
                return enumerator.MoveNext();
            }

            public void Reset()
            {
                // Forwards to the inner enumerator; wrappers already handed out are unaffected.
                enumerator.Reset();
            }
        }
    }
}
