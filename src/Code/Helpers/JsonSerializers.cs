/*
 * Declares JSON serialization contracts: an interface that turns objects into JSON text and back
 * into a given Type, with enums for parser choices and date encoding modes and a generic key/value
 * holder.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Microsoft.AspNetCore.Mvc;

namespace AdWordsApi.Code.Helpers
{
    class keyvalue<K, V>
    {
        public K key { get; set; }
        public V value { get; set; }
    }

    public enum SupportedJsonParserTypes
    {
        WestWindJsonSerializer,
        JsonNet,
        JavaScriptSerializer
    }


    public interface IJsonSerializer
    {
        string Serialize(object value);
        /// <summary>
        /// Returns object, so callers must cast the result to the Type they passed.
        /// </summary>
        object Deserialize(string jsonString, Type type);
        JsonDateEncodingModes DateSerializationMode { get; set; }
        bool FormatJsonOutput { get; set; }
    }


    public enum JsonDateEncodingModes
    {
        NewDateExpression,
        MsAjax,
        Iso
    }
}
