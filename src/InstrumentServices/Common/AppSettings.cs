using System;
using System.Linq;
using System.Diagnostics;
using System.Configuration;

namespace Keysight.InstrumentServices.Common
{
    /// <summary>
    /// Fetches values from the app.config file. Uses System.Configuration.AppSettingsReader for the core mechanism.
    /// This class adds some wrapper functionality to make specifying nicer-looking data types possible,
    ///   and thus provides cleaner code in the app.config file.
    ///
    ///Remember that you cannot store enum strings with the '.' in the text.  It causes an exception to be thrown.
    /// </summary>
    public static class AppSettings
    {
        public enum SupportedTypes
        {
            Bool,
            Double,
            Enum,
            Float,
            Int,
            String,
            UInt
        }

        private static System.Configuration.AppSettingsReader s_AppSettings;

        /// <summary>
        /// Set by GetObject: true when its last read failed and it returned null.
        /// </summary>
        public static bool Error;

        /// <summary>
        /// If the reader cannot be built, the field stays null and every later read fails: TryGet
        /// returns false, the typed getters throw on unboxing null, and GetValue&lt;T&gt; throws
        /// NullReferenceException.
        /// </summary>
        static AppSettings()
        {
            try
            {
                s_AppSettings = new System.Configuration.AppSettingsReader();
            }
            catch (Exception except)
            {
                System.Diagnostics.Trace.Assert(false,
                    "Exception reading app settings.  Check XML syntax of app.config or OverrideSettings.xml", except.Message);
            }
        }

        public static bool TryGet<T>(string keyName, out T value)
        {
            try
            {
                // Any failure, such as a missing key or a bad conversion, gives default(T) and
                // false rather than an exception.
                value = (T)s_AppSettings.GetValue(keyName, typeof(T));
            }
            catch (Exception)
            {
                value = default(T);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Because the way we check for errors is locationally based, we can't use a primitive type for return
        /// types since A: we need a type tag, so by definition it must be an Object wrapped version of the type,
        /// and B: we need it to return null so that we can tell if there was an error.
        /// </summary>
        private static object GetObject(string keyName, Type keyType, SupportedTypes keyTypeEnum)
        {
            Error = false;

            try
            {
                return (s_AppSettings.GetValue(keyName, keyType));
            }
            catch (Exception)
            {
                Error = true;
                return null;
            }
        }

        //Public Interface
        public static int GetInt(string keyName)
        {
            // A missing or bad key makes GetObject return null, so unboxing to int throws
            // NullReferenceException. GetUInt, GetFloat, GetDouble and GetBool behave the same
            // way.
            return ((int)GetObject(keyName, typeof(int), SupportedTypes.Int));
        }

        public static uint GetUInt(string keyName)
        {
            return ((uint)GetObject(keyName, typeof(uint), SupportedTypes.UInt));
        }

        public static T GetValue<T>(string keyName, T defaultValue)
        {
            try
            {
                return (T)s_AppSettings.GetValue(keyName, typeof(T));
            }
            catch (InvalidOperationException)
            {
                return defaultValue;
            }
        }

        public static T GetValue<T>(string keyName)
        {
            return (T)s_AppSettings.GetValue(keyName, typeof(T));
        }

        public static float GetFloat(string keyName)
        {
            return ((float)GetObject(keyName, typeof(float), SupportedTypes.Float));
        }

        public static double GetDouble(string keyName)
        {
            return ((double)GetObject(keyName, typeof(double), SupportedTypes.Double));
        }

        public static string GetString(string keyName)
        {
            // A missing key gives null here instead of throwing.
            return ((string)GetObject(keyName, typeof(string), SupportedTypes.String));
        }

        public static bool GetBool(string keyName)
        {
            return ((bool)GetObject(keyName, typeof(bool), SupportedTypes.Bool));
        }
        /// <summary>
        /// Use the normal enumType.GetType() interface to this method.  Returns an int always, since the enum type is not constant at runtime,
        /// and it is easy to convert an int back to the enum type.
        /// Example:
        /// GetEnum(keyName, typeof(EuRegType));
        /// </summary>
        public static int GetEnum(string keyName, Type enumType)
        {
            try
            {   //Don't do this as (string)GetObject(...); Because then we lose the use of enumType!
                //To be precise, what we want to do here is specify the return type as the enum type.
                //However, C# does not allow generic enum types, since the compiler does not know which
                //enums are intended the context of the specific C# file.
                string strEnumText = (string)GetObject(keyName, typeof(string), SupportedTypes.String);
                // Matching is case sensitive. A missing key passes null to Enum.Parse, which is
                // then wrapped in the ArgumentException below.
                return ((int)Enum.Parse(enumType, strEnumText, false));
            }
            //We just sent on the error with a little bit of extra information.
            catch (Exception except)
            {
                throw new System.ArgumentException("Could not parse config setting \"" + keyName +
                    "\"to enum \"" + enumType + "\"."
                    , except);
            }
        }
    }
}
