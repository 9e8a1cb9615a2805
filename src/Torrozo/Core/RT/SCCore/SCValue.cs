/*
 * Holds the system configuration as typed properties and lets them be read and written by string
 * key through reflection. SetKeys must run first: it clears the key map and, for each public
 * property of SCValue (here only System), registers each nested property whose "Group_Property"
 * name, such as "System_RobotSpeed", appears in the given list. Until then the map is empty, so
 * GetKeys and GetValue return empty results and both Update overloads change nothing. One Update
 * overload writes values that already have the right type, the other parses text, and GetValue
 * reads every mapped property back into a new dictionary.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;

namespace Torrozo.Core.RT.SCCore
{
    public class SCValue
    {
        /// <summary>
        /// A plain bag of int, bool, double and string properties. These four types are exactly the
        /// ones Update(string, string) can parse, so a property of any other type would be skipped
        /// by that overload.
        /// </summary>
        public class SystemConfigValue
        {
            public int Language { get; set; }
            public bool IsSimulatorMode { get; set; }
            public int TotalWaferCount { get; set; }
            public bool Blade1Enable { get; set; }
            public bool Blade2Enable { get; set; }
            public int RobotSpeed { get; set; }

            public int TimeLimitRobotCommand { get; set; }
            public int TimeLimitForPickWafer { get; set; }
            public int TimeLimitForPlaceWafer { get; set; }
            public int TimeLimitForExchangeWafer { get; set; }
            public int TimeLimitForAlignWafer { get; set; }
            public int TimeLimitForWID { get; set; }
            public int TimeLimitRobotHome { get; set; }
            public int TimeLimitAlignerHome { get; set; }
            public int TimeLimitLoadportHome { get; set; }
            public int TimeLimitLoadportLoad { get; set; }
            public int TimeLimitLoadportUnload { get; set; }
            public int TimeLimitLoadportClamp { get; set; }
            public int TimeLimitReadRFID { get; set; }
            public int TimeLimitWriteRFID { get; set; }

            public int RobotCommunicationToken { get; set; }
            public bool DualBlade1TransferEnable { get; set; }

            public int AlignerCommunicationToken { get; set; }
            public bool EnableReadLaserMarker1 { get; set; }
            public bool EnableReadLaserMarker2 { get; set; }
            public double AlignerReadAngle { get; set; }
            public double AlignerDefaultAngle { get; set; }

            public string ReaderJob1Main { get; set; }
            public string ReaderJob1Slave { get; set; }
            public string ReaderJob2Main { get; set; }
            public string ReaderJob2Slave { get; set; }


            public bool EnableAutoLockWhenCassetteArrived { get; set; }
            public bool EnableAutoCarrierIdReadAfterLatch { get; set; }
            public bool EnableAutoDockAfterIdRead { get; set; }
            public bool EnableAutoMappingAfterDock { get; set; }
            public bool EnableAutoUndockAfterProcessComplete { get; set; }
            public bool EnableAutoUndockAfterUndocking { get; set; }
            public bool EnablePauseWhenVerifyIDFailed { get; set; }
            public bool ConfigDO32AsBuzzer { get; set; }

            public bool ShowWaferID { get; set; }

            public bool CycleEnable { get; set; }
            public int CycleCount { get; set; }
            public bool CycleEnableAutoUnload { get; set; }
            public bool CycleEnableAlign { get; set; }
            public bool CycleEnableLaserMarker1 { get; set; }
            public bool CycleEnableLaserMarker2 { get; set; }
            public bool TransferStopImmediately { get; set; }

            public bool OptionLoadportMonitor { get; set; }
            public bool OptionMainternaceMonitor { get; set; }
            public bool OptionSignalTowerMonitor { get; set; }

            public bool FaEnableSpooling { get; set; }

            public string FaConnectionMode { get; set; }
            public string FaLocalIpAddress { get; set; }
            public int FaLocalPortNumber { get; set; }
            public string FaRemoteIpAddress { get; set; }
            public int FaRemotePortNumber { get; set; }
            public double FaT3Timeout { get; set; }
            public double FaT5Timeout { get; set; }
            public double FaT6Timeout { get; set; }
            public double FaT7Timeout { get; set; }
            public double FaT8Timeout { get; set; }
            public double FaLinkTestInterval { get; set; }
            public string FaDefaultCommunicationState { get; set; }
            public string FaDefaultControlState { get; set; }
            public string FaDefaultControlSubState { get; set; }
            public int FaDeviceId { get; set; }
            public string WaferDisplayMode { get; set; }


            public bool EnableAligner { get; set; }
            public bool EnableOcrReader { get; set; }
        }

        public SystemConfigValue System { get; set; }

        /// <summary>
        /// Maps each registered key to the object that owns the property and to the property
        /// itself. Only SetKeys fills it.
        /// </summary>
        Dictionary<string, Tuple<object, PropertyInfo>> _fieldMap = new Dictionary<string, Tuple<object, PropertyInfo>>();

        public SCValue()
        {
            System = new SystemConfigValue();
        }

        /// <summary>
        /// Returns a new list of the registered keys, so callers can change it without touching the
        /// map.
        /// </summary>
        public List<string> GetKeys()
        {
            return _fieldMap.Keys.ToList();
        }

        public void SetKeys(List<string> keys)
        {
            // Clearing first makes each call replace the earlier registration rather than add to
            // it.
            _fieldMap.Clear();

            var properties = typeof(SCValue).GetProperties();
            foreach (PropertyInfo group in properties)
            {
                // Each public SCValue property is taken as a group. Its value must be non-null
                // here, because GetType is called on it next.
                object groupinstance = group.GetValue(this, null);
                foreach (var property in groupinstance.GetType().GetProperties())
                {
                    var key = string.Format("{0}_{1}", group.Name, property.Name);
                    // Keys in the list that match no property are ignored, and a repeated key maps
                    // to the same entry. List.Contains makes this a linear search for each
                    // property.
                    if (keys.Contains(key))
                        _fieldMap[key] = Tuple.Create(groupinstance, property);
                }
            }
        }

        /// <summary>
        /// Values are assigned as given. A number widens to a wider property type, so an int fills a
        /// double property, but any other type mismatch, such as text or a double for an int
        /// property, makes SetValue throw. Unknown keys are skipped.
        /// </summary>
        public void Update(Dictionary<string, object> result)
        {
            if (result == null)
                return;
            // Entries are applied one at a time, so if SetValue throws partway through, the
            // settings already written stay changed.
            foreach (var e in result)
            {
                if (_fieldMap.ContainsKey(e.Key))
                    _fieldMap[e.Key].Item2.SetValue(_fieldMap[e.Key].Item1, e.Value, null);
            }
        }

        /// <summary>
        /// Parses text into the mapped property's type and ignores an unknown key. For example, key
        /// "System_RobotSpeed" with "50" takes the int branch and stores 50, while "50.5" makes
        /// Convert.ToInt32 throw FormatException.
        /// </summary>
        public void Update(string key, string value)
        {
            if (!_fieldMap.ContainsKey(key))
                return;
            if (_fieldMap[key].Item2.PropertyType == typeof(double))
                _fieldMap[key].Item2.SetValue(_fieldMap[key].Item1, Convert.ToDouble(value), null);
            else if (_fieldMap[key].Item2.PropertyType == typeof(int))
                _fieldMap[key].Item2.SetValue(_fieldMap[key].Item1, Convert.ToInt32(value), null);
            else if (_fieldMap[key].Item2.PropertyType == typeof(string))
                _fieldMap[key].Item2.SetValue(_fieldMap[key].Item1, value, null);
            else if (_fieldMap[key].Item2.PropertyType == typeof(bool))
                _fieldMap[key].Item2.SetValue(_fieldMap[key].Item1, Convert.ToBoolean(value), null);
        }

        /// <summary>
        /// Builds a fresh dictionary on each call with the current values under the registered
        /// keys. Editing it does not alter the settings, but passing it back to Update(Dictionary)
        /// writes it, since each value already has its property's type.
        /// </summary>
        public Dictionary<string, object> GetValue()
        {
            Dictionary<string, object> fieldList = new Dictionary<string, object>();
            foreach (var e in _fieldMap)
            {
                fieldList[e.Key] = e.Value.Item2.GetValue(e.Value.Item1, null);
            }
            return fieldList;
        }
    }
}
