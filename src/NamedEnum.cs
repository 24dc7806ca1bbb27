using System;
using System.Collections.Generic;
using System.Linq;

namespace SecurityProxyGUI
{
    /// <summary>
    /// Allows to use Named enumerations
    /// </summary>
    public class NamedEnum<T> : Dictionary<T, proxyText>
    {
        /// <summary>
        /// Gets language text for a given enum value
        /// </summary>
        /// <param name="enumValue">enum value</param>
        /// <returns>Language text</returns>
        public proxyText this[T enumValue]
        {
            get
            {
                 // A value that is not present throws KeyNotFoundException.
                 return base[enumValue];
            }

            set
            {
                // Uses Add, so assigning to a key that already exists throws instead of replacing
                // it.
                base.Add(enumValue, value);
            }
        }
       

        /// <summary>
        /// Gets enum value for a given language text
        /// </summary>
        /// <param name="languageString">Language text</param>
        /// <returns>Enum Value. If no value can be found, then returns default(T)</returns>
        public T this[proxyText languageString]
        {
            get
            {
                // A linear scan that returns the first key in dictionary order whose text matches.
                // If there is no match, it returns default(T).
                return (from pair in this where pair.Value.Equals(languageString) select pair.Key).FirstOrDefault();
            }
            set
            {
                base.Add(value, languageString);
            }
        }
    }

    
}
