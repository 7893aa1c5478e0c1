/*
 * Converts name/value data between the service's NameValuePair type and
 * KeyValuePair<string,string>, with overloads for single items and for whole collections. Each
 * overload copies Name to Key and Value to Value, or back again, and keeps items in their original
 * order.
 */
using System;
using System.Collections.Generic;
using DSMInterface.DSMService;

namespace DSMInterface.DTO
{
    class NameValueDTO
    {
        /// <summary>
        /// The array gets exactly one slot per input item, filled by index, so an empty list yields
        /// an empty array rather than null.
        /// </summary>
        internal static NameValuePair[] Transform(List<KeyValuePair<String, String>> kvpList)
        {
            NameValuePair[] nvpArray = new NameValuePair[kvpList.Count];
            NameValuePair nvp;

            for (int i = 0; i < kvpList.Count; i++)
            {
                nvp = new NameValuePair { 
                                           Name=kvpList[i].Key      
                                           ,Value=kvpList[i].Value
                                       };
                nvpArray[i] = nvp;
            }

            return nvpArray;
        }

        /// <summary>
        /// Builds a new list in the input's enumeration order and leaves the input list unchanged.
        /// </summary>
        internal static List<KeyValuePair<String, String>> Transform(List<NameValuePair> nvpList)
        {
            List<KeyValuePair<String, String>> kvpList = new List<KeyValuePair<string, string>>();
            KeyValuePair<String, String> kvp;

            foreach (NameValuePair nvp in nvpList)
            {
                kvp = new KeyValuePair<string, string>(nvp.Name, nvp.Value);
                kvpList.Add(kvp);
            }

            return kvpList;
        }

        /// <summary>
        /// Single-item counterpart of the collection overloads, with the same field mapping.
        /// </summary>
        internal static NameValuePair Transform(KeyValuePair<String,String> kvp)
        {
            NameValuePair nvp = new NameValuePair
            {   
                Name=kvp.Key
                ,Value=kvp.Value
            };
            return nvp;
        }

        internal static KeyValuePair<String,String> Transform(NameValuePair nvp)
        {
            KeyValuePair<String, String> kvp = new KeyValuePair<string, string>(nvp.Name, nvp.Value);
            return kvp;
        }
    }
}
