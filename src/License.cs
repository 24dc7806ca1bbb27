/*
 * Holds license details and a lowercased feature list; features come in through the Features
 * setter or AddFeature, and HasFeature and UserCountExceeded check against that state.
 */
using System;
using System.Collections.Generic;

namespace SecurityProxyGUI
{
    public class License
    {
        public License()
        {
            IsValid = false;
        }

        public string Description { get; set; }
        public string Owner { get; set; }
        public string Enddate { get; set; }
        public string Serial { get; set; }
        public bool IsValid { get; set; }
        public bool IsActiveLicense { get; set; }
        public int UserCount { get; set; }
        public int UserCountUsed { get; set; }

        public bool UserCountExceeded()
        {
            // A UserCount of -1 is never exceeded; otherwise, with UserCount 5, a UserCountUsed of
            // 5 returns false and 6 returns true.
            if (UserCount == -1)
                return false;

            return UserCountUsed > UserCount;
        }

        public string[] Features
        {
            get
            {
                if (_features != null)
                    return _features.ToArray();

                return null;
            }

            // Each key is appended through AddFeature, so features already stored are kept.
            set
            {
                foreach (string key in value)
                {
                    AddFeature(key);
                }
            }
        }
        private List<string> _features;

        public void AddFeature(string value)
        {
            if (_features == null)
                _features = new List<String>();
            _features.Add(value.ToLower());
        }

        public bool HasFeature(string value)
        {
            if (_features == null)
                return false;

            // A list holding only one empty string matches any requested name.
            if (_features.Count == 1 && _features[0] == "")
                return true;


            // Stored names are lowercased, so lowercasing the query makes the match
            // case-insensitive.
            return(_features.Contains(value.ToLower()));
        }

    }
}
