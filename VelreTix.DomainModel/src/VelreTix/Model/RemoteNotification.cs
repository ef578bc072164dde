/*
 * Builds one notification from an incoming push payload: a title, a message, a sound name and a
 * flat string map of all other values. The dictionary constructor hands the payload to
 * LoadAllData, which descends into a nested "aps" dictionary and passes the other keys and values
 * to LoadData. LoadData lowercases each key and either fills one of the three text properties or
 * records the pair in AdditionalInfo, flattening any JSON sent under "additionaldata". The string
 * constructor restores all properties from a JSON object instead.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace VelreTix.Model
{
    public class RemoteNotification
    {
        #region Constants


        /// <summary>
        /// The switch in LoadData matches these values against lowercased keys, so each must stay
        /// lowercase to ever match.
        /// </summary>
        public const string apsTitleKey = "title";
        public const string apsMessageKey = "message";
        public const string fcmTitleKey = ("fcm.notification.title");
        public const string fcmMessageKey1 = "fcm.notification.body";
        public const string fcmMessageKey2 = "displaytext";
        public const string AlertKey = "alert";
        public const string ApsKey = "aps";
        public const string SoundKey = "sound";
        public const string AddlDataKey = "additionaldata";
        #endregion

        #region Properties

        public string Title { get; set; }
        public string Message { get; set; }
        public string SoundFile { get; set; }

        public DateTime ReceivedAt { get; set; }
        public bool ReceivedInBackground { get; set; }

        public Dictionary<string, string> AdditionalInfo { get; private set; }

        #endregion

        #region Public Methods

        public RemoteNotification()
        {
        }

        public RemoteNotification(IDictionary pushData, bool inBackground = false)
        {
            // The map is created before LoadAllData runs because LoadData writes into it; the
            // parameterless constructor leaves it null.
            AdditionalInfo = new Dictionary<string, string>();

            LoadAllData(pushData);

            ReceivedAt = DateTime.Now;
            ReceivedInBackground = inBackground;
        }

        public RemoteNotification(string serializedPushData)
        {
            try
            {
                // The lookups below expect a JSON object whose keys match the property names in
                // their exact case.
                var dataAsJObject = JObject.Parse(serializedPushData);
                Title = (string)dataAsJObject["Title"];
                Message = (string)dataAsJObject["Message"];
                SoundFile = (string)dataAsJObject["SoundFile"];
				ReceivedAt = (DateTime)dataAsJObject["ReceivedAt"];
				ReceivedInBackground = (bool)dataAsJObject["ReceivedInBackground"];
                var addInfoDictAsJObject = (JObject)dataAsJObject["AdditionalInfo"];
                // Each AdditionalInfo value is cast to string, and its keys are kept as written in
                // the JSON.
                AdditionalInfo = addInfoDictAsJObject.ToDictionary<KeyValuePair<string, JToken>, string, string>(pair => pair.Key, pair => (string)pair.Value);
            }
            catch (System.Exception)
            {
            }
        }

        #endregion

        public override string ToString()
        {
            return string.Format(
                "[RemoteNotification: Title={0}, Message={1}, SoundFile={2}, ReceivedAt={3}, " +
                "ReceivedInBackground={4}, AdditionalInfo={5}]",
                Title, Message, SoundFile, ReceivedAt, ReceivedInBackground, AdditionalInfo
            );
        }

        #region Private Methods

        private void LoadAllData(IDictionary pushData)
        {
            foreach (var key in pushData.Keys)
            {
                var value = pushData[key];
                // The aps key matches in any letter case; its value is read only when it is itself
                // a dictionary, and its entries land in the same properties as top-level ones.
                if (ApsKey.Equals(key.ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    // Load aps dictionary 
                    var apsData = value as IDictionary;
                    if (apsData != null)
                        LoadAllData(apsData);
                }
                else
                {
                    var strKey = key == null ? null : key.ToString();
                    var strVal = value == null ? null : value.ToString();
                    if (strKey != null)
                        LoadData(strKey, strVal);
                }
            }
        }

        private void LoadData(string key, string val)
        {
            // Blank keys and blank values are dropped before matching, and ToLower follows the
            // current culture.
            if (string.IsNullOrWhiteSpace(key))
                return;
            if (string.IsNullOrWhiteSpace(val))
                return;

            key = key.ToLower();

            switch (key)
            {

                case apsTitleKey:
                case fcmTitleKey:
                    Title = val;
                    break;

                case apsMessageKey:
                case fcmMessageKey1:
                case fcmMessageKey2:
                    Message = val;
                    break;

                // Both alert and the message keys write Message, so when a payload carries several
                // of them, whichever the loop reaches last wins.
                case AlertKey:
                    Message = val;
                    break;

                case SoundKey:
                    SoundFile = val;
                    break;

                case AddlDataKey:

                    // The raw JSON is kept under additionaldata, then each scalar inside it is
                    // also stored under its own lowercased property name, overwriting any earlier
                    // value for that name.
                    AdditionalInfo.Add(key, val);

                    // Additional data always sent in json
                    using (var sr = new StringReader(val))
                    {
                        var reader = new JsonTextReader(sr);
                        string lastKey = null;
                        while (reader.Read())
                        {
                            switch (reader.TokenType)
                            {
                                case JsonToken.PropertyName:
                                    lastKey = reader.Value.ToString().ToLower();
                                    break;

                                case JsonToken.String:
                                case JsonToken.Integer:
                                case JsonToken.Float:
                                    if (string.IsNullOrWhiteSpace(lastKey))
                                        continue;
                                    AdditionalInfo[lastKey] = reader.Value.ToString();
                                    break;

                                // Objects, arrays, booleans and nulls clear lastKey, so array
                                // items and boolean values are skipped, while a nested object's
                                // scalars are stored under their innermost name:
                                // {"Id":5,"Opt":{"Kind":"x"}} yields id = 5 and kind = x.
                                default:
                                    lastKey = null;
                                    break;
                            }
                        }
                    }

                    break;

                default:
                    AdditionalInfo.Add(key, val);
                    break;
            }
        }

        #endregion
    }
}
