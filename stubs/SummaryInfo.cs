// Stand-in for the CAD host application: a drawing's custom properties, in the order they were added.
using System;
using System.Collections.Generic;
using BricscadDb;

namespace StandInHost
{
    public class SummaryInfo : IAcadSummaryInfo
    {
        readonly List<KeyValuePair<string, string>> entries = new List<KeyValuePair<string, string>>();

        public int NumCustomInfo() => entries.Count;

        public void GetCustomByIndex(int Index, out string pKey, out string pValue)
        {
            CheckIndex(Index);
            pKey = entries[Index].Key;
            pValue = entries[Index].Value;
        }

        public void GetCustomByKey(string key, out string pValue) => pValue = entries[IndexOf(key)].Value;

        public void SetCustomByIndex(int Index, string key, string Value)
        {
            CheckIndex(Index);
            entries[Index] = new KeyValuePair<string, string>(key, Value);
        }

        public void SetCustomByKey(string key, string Value) => entries[IndexOf(key)] = new KeyValuePair<string, string>(key, Value);

        public void AddCustomInfo(string key, string Value)
        {
            if (string.IsNullOrEmpty(key) || entries.Exists(e => e.Key == key))
                throw new ArgumentException("The key is empty or already there.", nameof(key));
            entries.Add(new KeyValuePair<string, string>(key, Value));
        }

        public void RemoveCustomByIndex(int Index)
        {
            CheckIndex(Index);
            entries.RemoveAt(Index);
        }

        public void RemoveCustomByKey(string key) => entries.RemoveAt(IndexOf(key));

        void CheckIndex(int index)
        {
            if (index < 0 || index >= entries.Count)
                throw new ArgumentOutOfRangeException(nameof(index));
        }

        int IndexOf(string key)
        {
            int index = entries.FindIndex(e => e.Key == key);
            if (index < 0)
                throw new ArgumentException("No entry has this key.", nameof(key));
            return index;
        }
    }
}
