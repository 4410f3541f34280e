/*
 * Builds a machine identifier from several sources: properties read through WMI, a network adapter
 * value and the serial number of a physical drive. GetHardwareId drives the flow. It tries its
 * sources in a fixed order and moves to the next one only while the current id still matches a
 * particular string. It returns a number telling which source supplied the final id. Each WMI
 * reader builds a ManagementClass, reads one property from the first instance, trims it and turns
 * any exception into one fixed string. Small static helpers wrap the System.Management, string and
 * interop calls and pass values as object, so callers cast them back. The nested DiskInfo class
 * opens a drive through kernel32 and parses the serial from a raw buffer whose struct layouts must
 * match the native ones.
 */
using System;
using System.Management;
using System.Runtime.InteropServices;
using System.Text;

namespace eldaVex
{
    internal partial class HW_ID
    {
        /// <summary>
        /// Fills id from the first source that yields a usable value and returns that source's
        /// number: 0 for GetWmiId0, 1 for GetDiskSerial, 2 for GetWmiId2, and 3 to 5 for GetWmiId3
        /// to GetWmiId5. The caller's id is overwritten. Example: GetWmiId0 returns the string
        /// keyed 151944, and GetDiskSerial returns a serial that matches neither keyed string. Then
        /// kind becomes 1, every later check fails, and id stays that serial.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetHardwareId(ref string id)
        {
            // Kind changes only when a fallback replaces id with a value that passes its check. So
            // 0 is also the result when no fallback succeeds.
            int kind = default(int);
            // The block runs only when this call returns false. Otherwise kind starts at 0, and
            // control goes straight to the later fallbacks with id exactly as the caller passed
            // it.
            if(!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(1096))
            {
                kind = 0;
                // The proxies return object, so each result is cast back to string. The comparison
                // helpers below compare string contents, not references.
                id = (string)GetWmiId0Proxy();
                if(StringsDiffer(id, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897)))
                {
                    kind = 0;
                }
                // GetWmiId0's result is replaced by the disk serial only when it equals the string
                // keyed 151944. Any other value, including the 151897 string that GetWmiId0
                // returns after an exception, goes on to the next check unchanged.
                if(StringsEqual(id, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151944)))
                {
                    // GetDiskSerial reads drive 0 and returns the 151897 string if the read
                    // throws. After a disk exception, id therefore matches the next check and
                    // falls through to GetWmiId2.
                    id = (string)GetDiskSerialProxy();
                    if(StringsDiffer(id, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151944)) && StringsDiffer(id, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151944)))
                    {
                        kind = 1;
                    }
                }
                // Also reached directly when GetWmiId0 itself failed, because its catch returns
                // this same 151897 string. GetWmiId2 is then tried, and kind becomes 2 only if its
                // result matches neither keyed string.
                if(StringsEqual(id, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897)))
                {
                    id = (string)GetWmiId2Proxy();
                    if(StringsDiffer(id, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897)) && StringsDiffer(id, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151944)))
                    {
                        kind = 2;
                    }
                }
            }
            // From here on, each fallback runs only while id still equals the 151944 string.
            // GetWmiId3, GetWmiId4 and GetWmiId5 therefore form a priority order: once a reader's
            // result differs from that string, the following equality checks fail and id is kept.
            if(StringsEqual(id, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151944)))
            {
                id = (string)GetWmiId3Proxy();
                if(StringsDiffer(id, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151944)))
                {
                    kind = 3;
                }
            }
            if(StringsEqual(id, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151944)))
            {
                id = (string)GetWmiId4Proxy();
                if(StringsDiffer(id, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151944)))
                {
                    kind = 4;
                }
            }
            if(StringsEqual(id, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151944)))
            {
                id = (string)GetWmiId5Proxy();
                if(StringsDiffer(id, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897)))
                {
                    kind = 5;
                }
            }
            // Callers read the source from this number and the identifier itself from the ref
            // parameter.
            return kind;
        }
        /// <summary>
        /// Reads the property keyed 151990 from the first instance of the WMI class keyed 151956
        /// and returns it trimmed. Both paths through the loop body break, so only the first
        /// instance is ever read. A null value leaves the 151897 string in place. Any exception,
        /// from the query, the property lookup or the trim, yields that same string, so callers can
        /// test a single value for failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetWmiId0()
        {
            System.Management.PropertyData property = default(System.Management.PropertyData);
            string value;
            System.Management.ManagementClass managementClass;
            System.Management.ManagementObjectCollection instances;
            System.Management.ManagementObject instance;
            string result;
            try
            {
                // This default is kept when the class has no instances or the first one has a null
                // value, and it is also what Trim receives in those cases.
                value = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897);
                managementClass = new System.Management.ManagementClass(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151956));
                instances = (System.Management.ManagementObjectCollection)GetInstances(managementClass);
                System.Management.ManagementObjectCollection.ManagementObjectEnumerator enumerator = (System.Management.ManagementObjectCollection.ManagementObjectEnumerator)GetEnumerator(instances);
                // The enumerator is disposed in finally even when a property read throws. The
                // exception then still reaches the outer catch.
                try
                {
                    // If MoveNext returns false on the first call, the class has no instances and
                    // the default survives.
                    while(MoveNext(enumerator))
                    {
                        instance = (System.Management.ManagementObject)GetCurrent(enumerator);
                        property = (System.Management.PropertyData)GetProperty(GetProperties(instance), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151990));
                        if(GetPropertyValue(property) == null)
                        {
                            break;
                        }
                        value = GetPropertyValue(property).ToString();
                        break;
                    }
                }
                finally
                {
                    if(enumerator != null)
                    {
                        DisposeObject(enumerator);
                    }
                }
                instances = null;
                managementClass = null;
                // Leading and trailing whitespace is stripped before the value reaches
                // GetHardwareId's string comparisons.
                result = (string)TrimString(value);
            }
            catch
            {
                // Any failure, including one raised while disposing the enumerator, collapses to
                // the same string the loop starts with.
                result = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897);
            }
            return result;
        }
        /// <summary>
        /// Returns the adapter value with every occurrence of the string keyed 26776 replaced by
        /// the 151897 string. A null or empty value is returned as it is, without calling Replace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetMacAddress()
        {
            string mac = default(string);
            mac = (string)GetNetworkAdapterMacProxy();
            if(IsNullOrEmpty(mac))
            {
                return mac;
            }
            mac = (string)ReplaceString(mac, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(26776), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897));
            return mac;
        }
        /// <summary>
        /// Returns the property keyed 125368 from the first instance of the class keyed 125276
        /// whose boolean property keyed 125346 is true. Instances failing that test are skipped
        /// with continue. Unlike the WMI id readers, the result is not trimmed. If no instance
        /// qualifies, the 151897 string is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetNetworkAdapterMac()
        {
            string value;
            System.Management.ManagementClass managementClass;
            System.Management.ManagementObjectCollection instances;
            System.Management.ManagementObject instance;
            string result;
            try
            {
                value = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897);
                managementClass = new System.Management.ManagementClass(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(125276));
                instances = (System.Management.ManagementObjectCollection)GetInstances(managementClass);
                System.Management.ManagementObjectCollection.ManagementObjectEnumerator enumerator = (System.Management.ManagementObjectCollection.ManagementObjectEnumerator)GetEnumerator(instances);
                try
                {
                    while(MoveNext(enumerator))
                    {
                        instance = (System.Management.ManagementObject)GetCurrent(enumerator);
                        // The value is unboxed straight to bool. A null or non-Boolean value
                        // throws here, and the outer catch turns that into the 151897 string.
                        if(!(bool)GetObjectValue(instance, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(125346)))
                        {
                            continue;
                        }
                        // The first qualifying instance wins, and break keeps later instances from
                        // replacing it. A null value makes ToString throw, which the catch
                        // handles.
                        value = GetObjectValue(instance, TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(125368)).ToString();
                        break;
                    }
                }
                finally
                {
                    if(enumerator != null)
                    {
                        DisposeObject(enumerator);
                    }
                }
                instances = null;
                managementClass = null;
                result = value;
            }
            catch
            {
                result = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897);
            }
            return result;
        }
        /// <summary>
        /// Same pattern as GetWmiId0, but with the class keyed 152016 and the property keyed
        /// 152050. Only the first instance is read, a null value keeps the default, the result is
        /// trimmed, and any exception gives the 151897 string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetWmiId5()
        {
            System.Management.PropertyData property = default(System.Management.PropertyData);
            string value;
            System.Management.ManagementClass managementClass;
            System.Management.ManagementObjectCollection instances;
            System.Management.ManagementObject instance;
            string result;
            try
            {
                value = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897);
                managementClass = new System.Management.ManagementClass(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152016));
                instances = (System.Management.ManagementObjectCollection)GetInstances(managementClass);
                System.Management.ManagementObjectCollection.ManagementObjectEnumerator enumerator = (System.Management.ManagementObjectCollection.ManagementObjectEnumerator)GetEnumerator(instances);
                try
                {
                    while(MoveNext(enumerator))
                    {
                        instance = (System.Management.ManagementObject)GetCurrent(enumerator);
                        // The property is looked up by name in the instance's property collection.
                        // A name the class lacks makes the lookup throw, which the catch absorbs.
                        property = (System.Management.PropertyData)GetProperty(GetProperties(instance), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152050));
                        if(GetPropertyValue(property) == null)
                        {
                            break;
                        }
                        value = GetPropertyValue(property).ToString();
                        break;
                    }
                }
                finally
                {
                    if(enumerator != null)
                    {
                        DisposeObject(enumerator);
                    }
                }
                instances = null;
                managementClass = null;
                result = (string)TrimString(value);
            }
            catch
            {
                result = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897);
            }
            return result;
        }
        /// <summary>
        /// Reads the property keyed 152106 from the first instance of the class keyed 152064.
        /// GetWmiId3 and GetWmiId2 read the same property name, so these three readers differ only
        /// in the class queried. Here the default is assigned after GetInstances, but both calls
        /// sit inside the same try, so a failing query still returns the 151897 string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetWmiId4()
        {
            System.Management.PropertyData property = default(System.Management.PropertyData);
            System.Management.ManagementClass managementClass;
            System.Management.ManagementObjectCollection instances;
            string value;
            System.Management.ManagementObject instance;
            string result;
            try
            {
                managementClass = new System.Management.ManagementClass(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152064));
                instances = (System.Management.ManagementObjectCollection)GetInstances(managementClass);
                // Assigned before enumeration, so an empty instance collection still yields the
                // default when trimmed.
                value = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897);
                System.Management.ManagementObjectCollection.ManagementObjectEnumerator enumerator = (System.Management.ManagementObjectCollection.ManagementObjectEnumerator)GetEnumerator(instances);
                try
                {
                    while(MoveNext(enumerator))
                    {
                        instance = (System.Management.ManagementObject)GetCurrent(enumerator);
                        property = (System.Management.PropertyData)GetProperty(GetProperties(instance), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152106));
                        if(GetPropertyValue(property) == null)
                        {
                            break;
                        }
                        value = GetPropertyValue(property).ToString();
                        break;
                    }
                }
                finally
                {
                    if(enumerator != null)
                    {
                        DisposeObject(enumerator);
                    }
                }
                result = (string)TrimString(value);
            }
            catch
            {
                result = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897);
            }
            return result;
        }
        /// <summary>
        /// Asks DiskInfo for drive 0's serial. DiskInfo reports native call failures by returning
        /// the 152297 string rather than throwing. Only thrown exceptions, such as
        /// NotSupportedException on a non-NT platform, become the 151897 string here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetDiskSerial()
        {
            try
            {
                return (string)ReadDriveSerialProxy(0);
            }
            catch
            {
                return TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897);
            }
        }
        /// <summary>
        /// Reads the property keyed 152106 from the first instance of the class keyed 152134. It
        /// follows the same first-instance, trim and catch-to-default rules as GetWmiId4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetWmiId3()
        {
            System.Management.PropertyData property = default(System.Management.PropertyData);
            System.Management.ManagementClass managementClass;
            System.Management.ManagementObjectCollection instances;
            string value;
            System.Management.ManagementObject instance;
            string result;
            try
            {
                managementClass = new System.Management.ManagementClass(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152134));
                instances = (System.Management.ManagementObjectCollection)GetInstances(managementClass);
                value = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897);
                System.Management.ManagementObjectCollection.ManagementObjectEnumerator enumerator = (System.Management.ManagementObjectCollection.ManagementObjectEnumerator)GetEnumerator(instances);
                try
                {
                    while(MoveNext(enumerator))
                    {
                        instance = (System.Management.ManagementObject)GetCurrent(enumerator);
                        property = (System.Management.PropertyData)GetProperty(GetProperties(instance), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152106));
                        if(GetPropertyValue(property) == null)
                        {
                            break;
                        }
                        value = GetPropertyValue(property).ToString();
                        break;
                    }
                }
                finally
                {
                    if(enumerator != null)
                    {
                        DisposeObject(enumerator);
                    }
                }
                result = (string)TrimString(value);
            }
            catch
            {
                result = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897);
            }
            return result;
        }
        /// <summary>
        /// Same as GetWmiId3, but against the class keyed 152158. GetHardwareId uses it as the
        /// source for kind 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetWmiId2()
        {
            System.Management.PropertyData property = default(System.Management.PropertyData);
            System.Management.ManagementClass managementClass;
            System.Management.ManagementObjectCollection instances;
            string value;
            System.Management.ManagementObject instance;
            string result;
            try
            {
                managementClass = new System.Management.ManagementClass(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152158));
                instances = (System.Management.ManagementObjectCollection)GetInstances(managementClass);
                value = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897);
                System.Management.ManagementObjectCollection.ManagementObjectEnumerator enumerator = (System.Management.ManagementObjectCollection.ManagementObjectEnumerator)GetEnumerator(instances);
                try
                {
                    while(MoveNext(enumerator))
                    {
                        instance = (System.Management.ManagementObject)GetCurrent(enumerator);
                        property = (System.Management.PropertyData)GetProperty(GetProperties(instance), TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152106));
                        if(GetPropertyValue(property) == null)
                        {
                            break;
                        }
                        value = GetPropertyValue(property).ToString();
                        break;
                    }
                }
                finally
                {
                    if(enumerator != null)
                    {
                        DisposeObject(enumerator);
                    }
                }
                result = (string)TrimString(value);
            }
            catch
            {
                result = TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(151897);
            }
            return result;
        }
        /// <summary>
        /// Instances carry no state, since every other member is static. Construction only makes
        /// the InitializeRuntime call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HW_ID()
        {
            InitializeRuntime();
        }
        /// <summary>
        /// Returns object, so GetHardwareId casts the result back to string before comparing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetWmiId0Proxy()
        {
            return GetWmiId0();
        }
        /// <summary>
        /// Casts both sides to string and uses string inequality, which compares contents ordinally
        /// and treats two nulls as equal. A non-string argument throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringsDiffer(object left, object right)
        {
            return (string)left != (string)right;
        }
        /// <summary>
        /// Content equality on the cast strings, where null equals only null. GetHardwareId uses it
        /// to decide whether to fall back to the next source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool StringsEqual(object left, object right)
        {
            return (string)left == (string)right;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDiskSerialProxy()
        {
            return GetDiskSerial();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetWmiId2Proxy()
        {
            return GetWmiId2();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetWmiId3Proxy()
        {
            return GetWmiId3();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetWmiId4Proxy()
        {
            return GetWmiId4();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetWmiId5Proxy()
        {
            return GetWmiId5();
        }
        /// <summary>
        /// Queries every instance of the class. The readers then walk the returned collection with
        /// the enumerator helpers below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetInstances(object managementClass)
        {
            return ((System.Management.ManagementClass)managementClass).GetInstances();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetEnumerator(object collection)
        {
            return ((System.Management.ManagementObjectCollection)collection).GetEnumerator();
        }
        /// <summary>
        /// Valid only after MoveNext has returned true, which is the order every reader follows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrent(object enumerator)
        {
            return ((System.Management.ManagementObjectCollection.ManagementObjectEnumerator)enumerator).Current;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetProperties(object managementObject)
        {
            return ((System.Management.ManagementBaseObject)managementObject).Properties;
        }
        /// <summary>
        /// Indexes the collection by property name, returning the PropertyData wrapper whose Value
        /// the readers test for null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetProperty(object properties, object name)
        {
            return ((System.Management.PropertyDataCollection)properties)[(string)name];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPropertyValue(object property)
        {
            return ((System.Management.PropertyData)property).Value;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MoveNext(object enumerator)
        {
            return ((System.Management.ManagementObjectCollection.ManagementObjectEnumerator)enumerator).MoveNext();
        }
        /// <summary>
        /// Used on the WMI enumerators in the readers' finally blocks. The argument must implement
        /// IDisposable, or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable)
        {
            ((System.IDisposable)disposable).Dispose();
        }
        /// <summary>
        /// Throws on null input. The readers call it inside their try, so a null there ends in
        /// their catch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNetworkAdapterMacProxy()
        {
            return GetNetworkAdapterMac();
        }
        /// <summary>
        /// Guards GetMacAddress so Replace is never called on a null string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsNullOrEmpty(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }
        /// <summary>
        /// Replaces every occurrence of oldValue in text and returns a new string; the input string
        /// is left as it was.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReplaceString(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }
        /// <summary>
        /// Reads a property through the ManagementBaseObject indexer. It returns the raw value
        /// rather than the PropertyData wrapper that the other readers use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetObjectValue(object managementObject, object name)
        {
            return ((System.Management.ManagementBaseObject)managementObject)[(string)name];
        }
        /// <summary>
        /// Forwards the index to DiskInfo. GetDiskSerial always passes 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReadDriveSerialProxy(byte driveIndex)
        {
            return HW_ID.DiskInfo.GetDriveSerialNumber(driveIndex);
        }
        /// <summary>
        /// Called from the constructors of both HW_ID and DiskInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            sOgGajLUxj8wcimBCN.PTYl8iBnBkLvGvyEgV.IKrytObzao6BG();
        }
        public partial class DiskInfo
        {
            /// <summary>
            /// GetDriveSerialNumber closes the handle through this on every exit after CreateFile
            /// succeeds, including each failure return.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
            private static extern int CloseHandle(uint handle);
            /// <summary>
            /// Two imports map to the same DeviceIoControl entry point with different parameter
            /// types, so each request marshals its own in and out structs. The int return is the
            /// Win32 BOOL, which is zero on failure.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "DeviceIoControl")]
            private static extern int ReceiveDriveData(uint device, uint ioControlCode, ref HW_ID.DiskInfo.SendCmdInParams inBuffer, int inBufferSize, ref HW_ID.DiskInfo.SendCmdOutParams outBuffer, int outBufferSize, ref uint bytesReturned, int overlapped);
            /// <summary>
            /// For the version request, the input pointer and size are passed as 0, and only the
            /// output struct is filled.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "DeviceIoControl")]
            private static extern int GetSmartVersion(uint device, uint ioControlCode, int inBuffer, int inBufferSize, ref HW_ID.DiskInfo.GetVersionOutParams outBuffer, int outBufferSize, ref uint bytesReturned, int overlapped);
            /// <summary>
            /// Handles are declared as uint in every import here, so CreateFile's all-ones failure
            /// value arrives as uint.MaxValue.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "CreateFile")]
            private static extern uint CreateFile(string fileName, uint desiredAccess, uint shareMode, int securityAttributes, uint creationDisposition, uint flagsAndAttributes, int templateFile);
            /// <summary>
            /// Opens a physical drive by index and asks the driver for a version block that
            /// includes a device map. It then sends a command byte chosen from that map and reads
            /// the serial from bytes 20 to 39 of the returned buffer. The order matters because the
            /// command byte depends on the map. Native call failures return the string keyed
            /// 152297; only a non-NT platform throws.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public static string GetDriveSerialNumber(byte driveIndex)
            {
                System.OperatingSystem osVersion = default(System.OperatingSystem);
                string path = default(string);
                uint handle = default(uint);
                HW_ID.DiskInfo.GetVersionOutParams versionParams = default(HW_ID.DiskInfo.GetVersionOutParams);
                uint bytesReturned = default(uint);
                byte command = default(byte);
                HW_ID.DiskInfo.SendCmdInParams inParams = default(HW_ID.DiskInfo.SendCmdInParams);
                HW_ID.DiskInfo.SendCmdOutParams outParams = default(HW_ID.DiskInfo.SendCmdOutParams);
                System.Text.StringBuilder serial = default(System.Text.StringBuilder);
                if(!TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.o05CMDfjjOW(1100))
                {
                    osVersion = (System.OperatingSystem)GetOsVersion();
                    // Throws NotSupportedException on any platform other than Win32NT.
                    // GetDiskSerial catches it and returns its own default.
                    if(GetPlatform(osVersion) != System.PlatformID.Win32NT)
                    {
                        throw new System.NotSupportedException(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152192));
                    }
                    // The index is appended in decimal to the prefix keyed 152236, so index 0
                    // gives the prefix followed by "0".
                    path = (string)ConcatStrings(TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152236), driveIndex.ToString());
                    // No security attributes or template handle are passed. From here on, each
                    // exit must close the handle.
                    handle = CreateFile(path, 3221225472u, 3u, 0, 3u, 0u, 0);
                    // Nothing has been opened when CreateFile fails, so this return needs no
                    // CloseHandle.
                    if(handle == uint.MaxValue)
                    {
                        return TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152297);
                    }
                    versionParams = default(HW_ID.DiskInfo.GetVersionOutParams);
                    bytesReturned = 0u;
                    // The output size comes from Marshal.SizeOf, so it matches the marshalled
                    // layout of GetVersionOutParams, including its four-element ReservedDwords
                    // array.
                    if(GetSmartVersion(handle, 475264u, 0, 0, ref versionParams, SizeOf((object)versionParams), ref bytesReturned, 0) == 0)
                    {
                        CloseHandle(handle);
                        return TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152297);
                    }
                    // IdeDeviceMap is a byte, so this check catches only zero. A zero map means
                    // the drive is never queried.
                    if(versionParams.IdeDeviceMap <= 0)
                    {
                        CloseHandle(handle);
                        return TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152297);
                    }
                    int commandValue;
                    // The shift happens before the mask. With map 19 and driveIndex 0, 19 & 16 is
                    // 16, so 161 is chosen. With map 3, the result is 0 and 236 is used. With
                    // driveIndex 1, map 32 shifts to 16 and selects 161.
                    if((versionParams.IdeDeviceMap >> driveIndex & 16) != 0)
                    {
                        commandValue = 161;
                    }
                    else
                    {
                        commandValue = 236;
                    }
                    command = (byte)commandValue;
                    inParams = default(HW_ID.DiskInfo.SendCmdInParams);
                    outParams = default(HW_ID.DiskInfo.SendCmdOutParams);
                    // Declares a 512-byte data area, and SectorCount 1 matches that single sector.
                    inParams.BufferSize = 512u;
                    inParams.DriveRegisters.Features = 0;
                    inParams.DriveRegisters.SectorCount = 1;
                }
                // The cylinder registers are zeroed before the command and drive selection are
                // set.
                inParams.DriveRegisters.CylinderLow = 0;
                inParams.DriveRegisters.CylinderHigh = 0;
                // Bit 4 carries the low bit of the index. driveIndex 0 gives 160, 1 gives 176, and
                // 2 gives 160 again.
                inParams.DriveRegisters.DriveHead = (byte)(160 | (driveIndex & 1) << 4);
                inParams.DriveRegisters.Command = command;
                inParams.DriveNumber = driveIndex;
                // Both structs are sized with Marshal.SizeOf. The out struct's Buffer must keep
                // SizeConst 513, or the size handed to the driver changes.
                if(ReceiveDriveData(handle, 508040u, ref inParams, SizeOf((object)inParams), ref outParams, SizeOf((object)outParams), ref bytesReturned, 0) == 0)
                {
                    CloseHandle(handle);
                    return TlZ78YxAjhmlt9w5bJ.K3X9si4kR4IaEW83gh.DxGCM4awJtG(152297);
                }
                // Each two-byte pair is appended in reverse order. If Buffer[20] is 'B' and
                // Buffer[21] is 'A', the builder gets "AB". Ten pairs give 20 characters.
                serial = new System.Text.StringBuilder();
                for(int index = 20; index < 40; index += 2)
                {
                    AppendChar(serial, (char)outParams.Buffer[index + 1]);
                    AppendChar(serial, (char)outParams.Buffer[index]);
                }
                // The handle is closed only after the buffer has been copied out. Trimming removes
                // spaces around the serial.
                CloseHandle(handle);
                return (string)TrimString(serial.ToString());
            }
            /// <summary>
            /// DiskInfo has no instance state. Its constructor only calls InitializeRuntime, and
            /// GetDriveSerialNumber is called statically.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public DiskInfo()
            {
                InitializeRuntime();
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetOsVersion()
            {
                return System.Environment.OSVersion;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static System.PlatformID GetPlatform(object operatingSystem)
            {
                return ((System.OperatingSystem)operatingSystem).Platform;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ConcatStrings(object first, object second)
            {
                return string.Concat((string)first, (string)second);
            }
            /// <summary>
            /// The struct is boxed, and Marshal.SizeOf reports its unmanaged size, taking array
            /// lengths from the MarshalAs attributes.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static int SizeOf(object structure)
            {
                return System.Runtime.InteropServices.Marshal.SizeOf(structure);
            }
            /// <summary>
            /// Returns the builder for chaining, but GetDriveSerialNumber ignores the return value.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object AppendChar(object builder, char character)
            {
                return ((System.Text.StringBuilder)builder).Append(character);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object TrimString(object text)
            {
                return ((string)text).Trim();
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void InitializeRuntime()
            {
                sOgGajLUxj8wcimBCN.PTYl8iBnBkLvGvyEgV.IKrytObzao6BG();
            }
            /// <summary>
            /// Output of the drive-data request: a byte count, the two error bytes and reserved
            /// space in Status, then the returned data. Buffer is marshalled at 513 bytes, one more
            /// than the 512 declared in SendCmdInParams.
            /// </summary>
            internal struct SendCmdOutParams
            {
                public uint BufferSize;
                public HW_ID.DiskInfo.DriverStatus Status;
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 513)]
                public byte[] Buffer;
            }
            /// <summary>
            /// Layout of an identify sector. The fields before SerialNumber are ten ushorts, 20
            /// bytes, so SerialNumber spans bytes 20 to 39, the same range GetDriveSerialNumber
            /// reads by index. FirmwareRevision follows at byte 46 and ModelNumber at byte 54.
            /// </summary>
            internal struct IdSector
            {
                public ushort GeneralConfig;
                public ushort Cylinders;
                public ushort Reserved;
                public ushort Heads;
                public ushort BytesPerTrack;
                public ushort BytesPerSector;
                public ushort SectorsPerTrack;
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 3)]
                public ushort[] VendorUnique;
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 20)]
                public string SerialNumber;
                public ushort BufferType;
                public ushort BufferSectorSize;
                public ushort EccBytes;
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 8)]
                public string FirmwareRevision;
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 40)]
                public string ModelNumber;
                public ushort MoreVendorUnique;
                public ushort DoubleWordIo;
                public ushort Capabilities;
                public ushort Reserved1;
                public ushort PioTiming;
                public ushort DmaTiming;
                public ushort Bs;
                public ushort CurrentCylinders;
                public ushort CurrentHeads;
                public ushort CurrentSectorsPerTrack;
                public uint CurrentSectorCapacity;
                public ushort MultSectorStuff;
                public uint TotalAddressableSectors;
                public ushort SingleWordDma;
                public ushort MultiWordDma;
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 128)]
                public byte[] Reserved2;
            }
            /// <summary>
            /// Eight one-byte registers in a fixed order. GetDriveSerialNumber sets Features,
            /// SectorCount, the cylinder bytes, DriveHead and Command, and SectorNumber stays 0
            /// from the default struct.
            /// </summary>
            internal struct IdeRegisters
            {
                public byte Features;
                public byte SectorCount;
                public byte SectorNumber;
                public byte CylinderLow;
                public byte CylinderHigh;
                public byte DriveHead;
                public byte Command;
                public byte Reserved;
            }
            /// <summary>
            /// Input of the drive-data request: buffer size, the eight register bytes, the drive
            /// number, then reserved space. The trailing Buffer byte is never set, so it stays 0.
            /// </summary>
            internal struct SendCmdInParams
            {
                public uint BufferSize;
                public HW_ID.DiskInfo.IdeRegisters DriveRegisters;
                public byte DriveNumber;
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 3)]
                public byte[] Reserved;
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
                public uint[] ReservedDwords;
                public byte Buffer;
            }
            /// <summary>
            /// Field order and MarshalAs sizes fix its marshalled layout: a uint header length, an
            /// 8-character signature, then four uint fields.
            /// </summary>
            internal struct SrbIoControl
            {
                public uint HeaderLength;
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 8)]
                public string Signature;
                public uint Timeout;
                public uint ControlCode;
                public uint ReturnCode;
                public uint Length;
            }
            /// <summary>
            /// Filled by the version request, of which only IdeDeviceMap is read. Zero stops the
            /// query, and bit driveIndex + 4 picks the command byte.
            /// </summary>
            internal struct GetVersionOutParams
            {
                public byte Version;
                public byte Revision;
                public byte Reserved;
                public byte IdeDeviceMap;
                public uint Capabilities;
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
                public uint[] ReservedDwords;
            }
            /// <summary>
            /// Neither error byte is read. Success is decided by the DeviceIoControl return value
            /// alone.
            /// </summary>
            internal struct DriverStatus
            {
                public byte DriverError;
                public byte IdeError;
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
                public byte[] Reserved;
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
                public uint[] ReservedDwords;
            }
        }
    }
}
