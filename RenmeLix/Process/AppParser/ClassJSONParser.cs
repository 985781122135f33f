/*
 * Turns JSON text from the server into the app's data objects, and turns an object into a
 * name=JSON parameter string. Each parse method deserializes into one fixed target type.
 * JSONParseData instead picks the target type from a ParseDataType value. The parse methods build
 * a fresh JavaScriptSerializer per call, while ConvertToJson reuses one shared serializer. No
 * parse method catches errors, so malformed JSON reaches the caller as an exception.
 */
namespace RenmeLix.Process.AppParser
{
    using RenmeLix.Common;
    using RenmeLix.Data;
    using RenmeLix.Data.Chats;
    using RenmeLix.Data.InfoPanel;
    using RenmeLix.Data.Navigation;
    using RenmeLix.Data.Operators;
    using RenmeLix.Data.Settings;
    using RenmeLix.Data.Survey;
    using RenmeLix.Data.Visitors;
    using RenmeLix.DATASTRUCTURE.COMMON.CannedMessage;
    using RenmeLix.DATASTRUCTURE.Chats.CommonChats;
    using System;
    using System.Collections.Generic;
    using System.Web.Script.Serialization;

    internal class ClassJSONParser
    {
        /// <summary>
        /// Used only by ConvertToJson; every parse method creates its own serializer instead.
        /// </summary>
        private static JavaScriptSerializer oSerializer = new JavaScriptSerializer();

        /// <summary>
        /// Returns an OperatorPing, OperatorLogin or LogoutDetails for the three matching
        /// ParseDataType values. Callers must cast the result and check its type.
        /// </summary>
        internal object JSONParseData(string aJSONData, ParseDataType aParseType)
        {
            if (aParseType.Equals(ParseDataType.OperatorPing))
            {
                return new JavaScriptSerializer().Deserialize<OperatorPing>(aJSONData);
            }

            if (aParseType.Equals(ParseDataType.OperatorLogin))
            {
                return new JavaScriptSerializer().Deserialize<OperatorLogin>(aJSONData);
            }

            if (aParseType.Equals(ParseDataType.OperatorLogout))
            {
                return new JavaScriptSerializer().Deserialize<LogoutDetails>(aJSONData);
            }

            // Fallback for any other ParseDataType: a bare object carrying no data, rather than
            // null.
            return new object();
        }

        internal ClassServerConfirmation JSONParseDataForServerConfirmation(string aJSONData)
        {
            // JavaScriptSerializer fills members of the target type whose names match the JSON
            // property names, so those names must line up with the server's fields.
            return new JavaScriptSerializer().Deserialize<ClassServerConfirmation>(aJSONData);
        }

        internal VisitorAndNavigation JSONParseDataForGetVisitor(string aJSONData)
        {
            return new JavaScriptSerializer().Deserialize<VisitorAndNavigation>(aJSONData);
        }

        /// <summary>
        /// Expects a JSON array of messages, while JSONParseDataForGetMessageV1 expects a single
        /// ChatInfo object.
        /// </summary>
        internal List<ChatMessage> JSONParseDataForGetMessage(string aJSONData)
        {
            return new JavaScriptSerializer().Deserialize<List<ChatMessage>>(aJSONData);
        }

        internal ChatInfo JSONParseDataForGetMessageV1(string aJSONData)
        {
            return new JavaScriptSerializer().Deserialize<ChatInfo>(aJSONData);
        }

        internal ClassForwardChatAccept JSONParseDataForAcceptForwardChat(string aJSONData)
        {
            return new JavaScriptSerializer().Deserialize<ClassForwardChatAccept>(aJSONData);
        }

        internal ClassMonitor JSONParseDataForMonitorRequest(string aJSONData)
        {
            return new JavaScriptSerializer().Deserialize<ClassMonitor>(aJSONData);
        }

        private void JSONParser(string JSONData)
        {
            OperatorLogin ObjOperatorLogin = new JavaScriptSerializer().Deserialize<OperatorLogin>(JSONData);
        }

        internal List<ModuleData> ParseRoleModuleSettings(string aJSONData)
        {
            return new JavaScriptSerializer().Deserialize<List<ModuleData>>(aJSONData);
        }

        internal CannedRootObject ParseSkillCannedMessage(string aJSONData)
        {
            return new JavaScriptSerializer().Deserialize<CannedRootObject>(aJSONData);
        }

        internal navigation_list JSONParseDataForNavigation(string aJSONData)
        {
            return new JavaScriptSerializer().Deserialize<navigation_list>(aJSONData);
        }

        internal FileUpload JSONParseDataForFileUpload(string aJSONData)
        {
            return new JavaScriptSerializer().Deserialize<FileUpload>(aJSONData);
        }

        private void JSONParser(Type aType, string aJSONData)
        {
        }

        private object JSONParsing()
        {
            return new object();
        }

        internal ChatInfo JSONParseDataForChatEnd(string aJSONData)
        {
            // Uses the same target type as JSONParseDataForGetMessageV1, so both read the same
            // JSON shape.
            return new JavaScriptSerializer().Deserialize<ChatInfo>(aJSONData);
        }


        /// <summary>
        /// Static, so callers need no ClassJSONParser instance to read a post-message reply.
        /// </summary>
        internal static PostMessageServerResponse JSONParsePostMessageResponse(string aJSONData)
        {
            return new JavaScriptSerializer().Deserialize<PostMessageServerResponse>(aJSONData);
        }

        internal List<ClassSurvey> ParseSurveyData(string aJSONData)
        {
            return new JavaScriptSerializer().Deserialize<List<ClassSurvey>>(aJSONData);
        }

        internal List<ClassHistoryV2> ParseHistoryData(string aJSONData)
        {
            return new JavaScriptSerializer().Deserialize<List<ClassHistoryV2>>(aJSONData);
        }

        /// <summary>
        /// Reads a JSON array; ParseHistoryNavigationChatData reads a single
        /// CombineHistoryNavigation object instead.
        /// </summary>
        internal List<CombineHistoryNavigation> ParseHistoryNavigationChatDataCollection(string aJSONData)
        {
            return new JavaScriptSerializer().Deserialize<List<CombineHistoryNavigation>>(aJSONData);
        }

        internal CombineHistoryNavigation ParseHistoryNavigationChatData(string aJSONData)
        {
            return new JavaScriptSerializer().Deserialize<CombineHistoryNavigation>(aJSONData);
        }

        /// <summary>
        /// Serializes obj and prefixes the parameter name. For example, ConvertToJson("data", new[]
        /// { 1, 2 }) gives data=[1,2].
        /// </summary>
        public static string ConvertToJson(string aParamName, object obj)
        {
            string Str = string.Empty;

            try
            {
                Str = oSerializer.Serialize(obj);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Reached only when serialization succeeded. The JSON text follows the '=' unchanged.
            return aParamName + "=" + Str;
        }

        internal List<ClassContactNotes> ParseContactNotes(string aJSONData)
        {
            return new JavaScriptSerializer().Deserialize<List<ClassContactNotes>>(aJSONData);
        }

        internal operator_list JSONParseDataForOperatorDetails(string aJSONData)
        {
            return new JavaScriptSerializer().Deserialize<operator_list>(aJSONData);
        }
    }
}
