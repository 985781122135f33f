/*
 * Reads and copies visitor records held in ClassDataContainer.HashVisitors, looked up by visitor
 * id. The lookup helpers test ContainsKey before indexing and return a fixed fallback when the id
 * is absent: null, "N/A" or the has-left status. GetConferenceOperatorID turns a visitor's
 * comma-separated confOperatorIds string into a list of distinct ints. The two PrePare methods
 * move field values between records: one builds a new visitor_list from a VisitorAndNavigation,
 * and the other overwrites an existing record so references to it stay valid. The class keeps no
 * state of its own; all shared data lives in HashVisitors and in the records passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RenmeLix.Process;

namespace RenmeLix.Data.Visitors
{
    class VisitorData
    {
        /// <summary>
        /// Returns "N/A" for an unknown visitor, while a known visitor can still return a null
        /// first_name.
        /// </summary>
        internal static string GetThisVisitorName(int aVisitorID)
        {
            // ContainsKey guards the indexer, so the fallback is returned instead of an exception.
            // For a visitor 9 stored with first_name "Ann", GetThisVisitorName(9) gives "Ann", and
            // for an absent id 10 it gives the fallback.
            if (ClassDataContainer.HashVisitors.ContainsKey(aVisitorID))
            {
                return ClassDataContainer.HashVisitors[aVisitorID].first_name;
            }
            else
            {
                // The fallback is a fixed literal, so a real visitor whose first_name is "N/A"
                // cannot be told apart from an unknown id by the result alone.
                return "N/A";
            }
        }

        /// <summary>
        /// An id missing from HashVisitors is reported as VISITOR_HAS_LEFT, so callers cannot tell
        /// a departed visitor from an id that was never known.
        /// </summary>
        internal static short GetThisVisitorStatus(int aVisitorID)
        {
            // The stored visitor_status is returned unchanged, with no mapping or range check, so
            // whatever value was last written into the record passes straight through.
            if (ClassDataContainer.HashVisitors.ContainsKey(aVisitorID))
            {
                return ClassDataContainer.HashVisitors[aVisitorID].visitor_status;
            }
            else
            {
                // The method returns short, so this line compiles only while
                // VisitorStatus.VISITOR_HAS_LEFT converts implicitly to short; changing that
                // constant's type affects this method.
                return VisitorStatus.VISITOR_HAS_LEFT;
            }
        }

        /// <summary>
        /// Same lookup as ClassGetSetVisitorInformation.GetThisVisitorInformation; returns null
        /// when the id is unknown.
        /// </summary>
        internal static visitor_list GetThisVisitor(int aVisitorID)
        {
            if (ClassDataContainer.HashVisitors.ContainsKey(aVisitorID))
            {
                // The stored object itself is returned, not a copy, because visitor_list is a
                // class, so changes the caller makes to it show up in HashVisitors.
                return ClassDataContainer.HashVisitors[aVisitorID];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Splits the comma-separated list and keeps only the first occurrence of each id. For
        /// example, "4,,7,4" gives [4, 7], because empty pieces from doubled or trailing commas are
        /// skipped.
        /// </summary>
        internal static List<int> GetConferenceOperatorID(visitor_list aVisitor)
        {
            // A fresh list is built on every call, so callers may change the result without
            // touching the visitor or later calls.
            List<int> _conferenceoperatorids = new List<int>();
            // Throws if confOperatorIds is null. int.Parse throws on any non-numeric piece,
            // including one with spaces such as "4, 7".
            foreach (string getids in aVisitor.confOperatorIds.Split(new char[] { ',' }))
            {
                // The empty test comes first and short-circuits, so an empty piece never reaches
                // int.Parse. Parsing uses the default style, which allows surrounding white space
                // and a sign, so " 7" gives 7. A blank piece such as " " or a token like "7a"
                // throws FormatException, and a number beyond int range throws OverflowException.
                if (getids != string.Empty
                    && !_conferenceoperatorids.Contains(int.Parse(getids)))
                {
                    // Contains scans the list built so far, so ids keep the order of their first
                    // appearance; for "9,3,9,1" the result is [9, 3, 1].
                    _conferenceoperatorids.Add(int.Parse(getids));
                }
            }
            // An empty confOperatorIds splits into a single empty piece, which is skipped, so the
            // method returns an empty list rather than null.
            return _conferenceoperatorids;
        }

        /// <summary>
        /// Builds a plain visitor_list from the subclass so the navigation list is left behind.
        /// Each field is copied one by one, so a field added to visitor_list must be added here too
        /// or it will be lost.
        /// </summary>
        internal static visitor_list PrePareVisitorData(VisitorAndNavigation aVisitorData)
        {
            // A new object is created, so changes to the result do not affect aVisitorData's own
            // fields; reference-typed fields still point to the same objects.
            visitor_list _visitoredata =  new visitor_list();
            // Values are read straight from aVisitorData, so passing null throws
            // NullReferenceException at this first read.
            _visitoredata.visitor_id =              aVisitorData.visitor_id;                                     
            _visitoredata.session_id =              aVisitorData.session_id;                                    
            _visitoredata.chat_id =                 aVisitorData.chat_id;                                       
            _visitoredata.operator_id =             aVisitorData.operator_id;                                    
            _visitoredata.contact_id =              aVisitorData.contact_id;                                    
            _visitoredata.city_id =                 aVisitorData.city_id;                                       
            _visitoredata.ip_address =              aVisitorData.ip_address;                                    
            _visitoredata.country =                 aVisitorData.country;                                       
            _visitoredata.city =                    aVisitorData.city;                                          
            _visitoredata.state =                   aVisitorData.state;                                        
            _visitoredata.skill_id =                aVisitorData.skill_id;                                      
            _visitoredata.query =                   aVisitorData.query;                                         
            _visitoredata.last_operator_id =        aVisitorData.last_operator_id;                              
            _visitoredata.java_enabled =            aVisitorData.java_enabled;                                  
            _visitoredata.previlage_visitor =       aVisitorData.previlage_visitor;                             
            _visitoredata.admin_note =              aVisitorData.admin_note;                                   
            _visitoredata.call_back  =              aVisitorData.call_back;                                     
            _visitoredata.is_ticket =               aVisitorData.is_ticket;                                     
            _visitoredata.co_browser =              aVisitorData.co_browser;                                    
            _visitoredata.priority =                aVisitorData.priority;                                      
            _visitoredata.added_on =                aVisitorData.added_on;                                     
            _visitoredata.updated_on =              aVisitorData.updated_on;                                    
            _visitoredata.last_ping =               aVisitorData.last_ping;                                   
            _visitoredata.last_chat =               aVisitorData.last_chat;                                     
            _visitoredata.last_visit =              aVisitorData.last_visit;                                   
            _visitoredata.RequestedTime =              aVisitorData.RequestedTime;                                 
            _visitoredata.operator_online_status =  aVisitorData.operator_online_status;                        
            _visitoredata.requested_by =            aVisitorData.requested_by;                                  
            _visitoredata.first_name =              aVisitorData.first_name;                                    
            _visitoredata.last_name =               aVisitorData.last_name;                                     
            _visitoredata.email_id =                aVisitorData.email_id;                                     
            _visitoredata.phone =                   aVisitorData.phone;                                         
            _visitoredata.mobile =                  aVisitorData.mobile;                                        
            _visitoredata.website =                 aVisitorData.website;                                       
            // userAgent and user_agent are separate members, and both are copied; neither is
            // derived from the other here, so each keeps whatever the source held.
            _visitoredata.userAgent =               aVisitorData.userAgent;                          
            _visitoredata.user_agent =              aVisitorData.user_agent;                                   
            _visitoredata.screen_resolution =       aVisitorData.screen_resolution;                             
            _visitoredata.local_time =              aVisitorData.local_time;                                   
            // These four values are carried over here but not by PrePareVisitorDataUpdate. A
            // record built by this method and later refreshed through that update therefore keeps
            // these four values from the time it was built.
            _visitoredata.VisitorStatusText =       aVisitorData.VisitorStatusText;                             
            _visitoredata.VisitorStatusOnList =     aVisitorData.VisitorStatusOnList;                            
            _visitoredata.IsAdd =                   aVisitorData.IsAdd;                                           
            _visitoredata.IsChatEndByVisitor =      aVisitorData.IsChatEndByVisitor;                            
            _visitoredata.prechat_query       =     aVisitorData.prechat_query;                                 
            _visitoredata.company_name =            aVisitorData.company_name;                                  
            _visitoredata.unique_id =               aVisitorData.unique_id;
            _visitoredata.custom_field1 =           aVisitorData.custom_field1;                                 
            _visitoredata.custom_field2 =           aVisitorData.custom_field2;                                 
            _visitoredata.custom_field3 =           aVisitorData.custom_field3;                                 
            _visitoredata.custom_field4 =           aVisitorData.custom_field4;                                 
            _visitoredata.custom_field5 =           aVisitorData.custom_field5;                                 
            _visitoredata.custom_field6 =           aVisitorData.custom_field6;                                 
            _visitoredata.custom_field7 =           aVisitorData.custom_field7;                                 
            _visitoredata.custom_field8 =           aVisitorData.custom_field8;                                 
            _visitoredata.custom_field9 =           aVisitorData.custom_field9;                                 
            _visitoredata.custom_field10 =          aVisitorData.custom_field10;                               
            _visitoredata.custom_field11 =          aVisitorData.custom_field11;                               
            _visitoredata.custom_field12 =          aVisitorData.custom_field12;                               
            _visitoredata.custom_field13 =          aVisitorData.custom_field13;                               
            _visitoredata.custom_field14 =          aVisitorData.custom_field14;                               
            _visitoredata.custom_field15 =          aVisitorData.custom_field15;                               
            _visitoredata.custom_field16 =          aVisitorData.custom_field16;                             
            _visitoredata.custom_field17 =          aVisitorData.custom_field17;                               
            _visitoredata.custom_field18 =          aVisitorData.custom_field18;                               
            _visitoredata.custom_field19 =          aVisitorData.custom_field19;                                 
            _visitoredata.custom_field20 =          aVisitorData.custom_field20;                                
            _visitoredata.refered_url =             aVisitorData.refered_url;                                    
            _visitoredata.requested_url =           aVisitorData.requested_url;                                
            // longUpdatedOn and updated_on are copied independently; nothing here checks that they
            // agree.
            _visitoredata.longUpdatedOn =           aVisitorData.longUpdatedOn;                                
            // visitor_status is written last, in the same order as in PrePareVisitorDataUpdate.
            _visitoredata.visitor_status =          aVisitorData.visitor_status; 
        
            // The object was created as visitor_list, not VisitorAndNavigation, so casting the
            // result back to VisitorAndNavigation throws InvalidCastException.
            return _visitoredata;
        }

        /// <summary>
        /// Overwrites the existing entry in place so anything holding that reference sees the new
        /// values. visitor_id is deliberately not overwritten, and VisitorStatusText,
        /// VisitorStatusOnList, IsAdd and IsChatEndByVisitor keep their old values, unlike
        /// PrePareVisitorData, which copies them.
        /// </summary>
        internal static void PrePareVisitorDataUpdate(visitor_list aExistingVisitor,visitor_list aNewVisitorData)
        {
            // Copying starts at session_id because visitor_id is kept. If the existing record has
            // id 12 and aNewVisitorData has id 15, the record still reports 12 afterward but holds
            // the session, chat and every other listed value from 15. A null in either argument
            // throws NullReferenceException here, before any field has changed.
            aExistingVisitor.session_id = aNewVisitorData.session_id;
            aExistingVisitor.chat_id = aNewVisitorData.chat_id;
            aExistingVisitor.operator_id = aNewVisitorData.operator_id;
            aExistingVisitor.contact_id = aNewVisitorData.contact_id;
            aExistingVisitor.city_id = aNewVisitorData.city_id;
            aExistingVisitor.ip_address = aNewVisitorData.ip_address;
            aExistingVisitor.country = aNewVisitorData.country;
            aExistingVisitor.city = aNewVisitorData.city;
            aExistingVisitor.state = aNewVisitorData.state;
            aExistingVisitor.skill_id = aNewVisitorData.skill_id;
            aExistingVisitor.query = aNewVisitorData.query;
            aExistingVisitor.last_operator_id = aNewVisitorData.last_operator_id;
            aExistingVisitor.java_enabled = aNewVisitorData.java_enabled;
            aExistingVisitor.previlage_visitor = aNewVisitorData.previlage_visitor;
            aExistingVisitor.admin_note = aNewVisitorData.admin_note;
            aExistingVisitor.call_back = aNewVisitorData.call_back;
            aExistingVisitor.is_ticket = aNewVisitorData.is_ticket;
            aExistingVisitor.co_browser = aNewVisitorData.co_browser;
            aExistingVisitor.priority = aNewVisitorData.priority;
            aExistingVisitor.added_on = aNewVisitorData.added_on;
            aExistingVisitor.updated_on = aNewVisitorData.updated_on;
            aExistingVisitor.last_ping = aNewVisitorData.last_ping;
            aExistingVisitor.last_chat = aNewVisitorData.last_chat;
            aExistingVisitor.last_visit = aNewVisitorData.last_visit;
            aExistingVisitor.RequestedTime = aNewVisitorData.RequestedTime;
            aExistingVisitor.operator_online_status = aNewVisitorData.operator_online_status;
            aExistingVisitor.requested_by = aNewVisitorData.requested_by;
            // String fields such as the names are replaced, not merged, so a null or empty value
            // in aNewVisitorData overwrites what the existing record held.
            aExistingVisitor.first_name = aNewVisitorData.first_name;
            aExistingVisitor.last_name = aNewVisitorData.last_name;
            aExistingVisitor.email_id = aNewVisitorData.email_id;
            aExistingVisitor.phone = aNewVisitorData.phone;
            aExistingVisitor.mobile = aNewVisitorData.mobile;
            aExistingVisitor.website = aNewVisitorData.website;
            aExistingVisitor.userAgent = aNewVisitorData.userAgent;
            aExistingVisitor.user_agent = aNewVisitorData.user_agent;
            aExistingVisitor.screen_resolution = aNewVisitorData.screen_resolution;
            aExistingVisitor.local_time = aNewVisitorData.local_time;
            aExistingVisitor.prechat_query = aNewVisitorData.prechat_query;
            aExistingVisitor.company_name = aNewVisitorData.company_name;
            aExistingVisitor.unique_id = aNewVisitorData.unique_id;
            aExistingVisitor.custom_field1 = aNewVisitorData.custom_field1;
            aExistingVisitor.custom_field2 = aNewVisitorData.custom_field2;
            aExistingVisitor.custom_field3 = aNewVisitorData.custom_field3;
            aExistingVisitor.custom_field4 = aNewVisitorData.custom_field4;
            aExistingVisitor.custom_field5 = aNewVisitorData.custom_field5;
            aExistingVisitor.custom_field6 = aNewVisitorData.custom_field6;
            aExistingVisitor.custom_field7 = aNewVisitorData.custom_field7;
            aExistingVisitor.custom_field8 = aNewVisitorData.custom_field8;
            aExistingVisitor.custom_field9 = aNewVisitorData.custom_field9;
            aExistingVisitor.custom_field10 = aNewVisitorData.custom_field10;
            aExistingVisitor.custom_field11 = aNewVisitorData.custom_field11;
            aExistingVisitor.custom_field12 = aNewVisitorData.custom_field12;
            aExistingVisitor.custom_field13 = aNewVisitorData.custom_field13;
            aExistingVisitor.custom_field14 = aNewVisitorData.custom_field14;
            aExistingVisitor.custom_field15 = aNewVisitorData.custom_field15;
            aExistingVisitor.custom_field16 = aNewVisitorData.custom_field16;
            aExistingVisitor.custom_field17 = aNewVisitorData.custom_field17;
            aExistingVisitor.custom_field18 = aNewVisitorData.custom_field18;
            aExistingVisitor.custom_field19 = aNewVisitorData.custom_field19;
            aExistingVisitor.custom_field20 = aNewVisitorData.custom_field20;
            aExistingVisitor.refered_url = aNewVisitorData.refered_url;
            aExistingVisitor.requested_url = aNewVisitorData.requested_url;
            // No field is compared before it is written, so passing the same object for both
            // arguments leaves every value as it was.
            aExistingVisitor.longUpdatedOn = aNewVisitorData.longUpdatedOn;
            // Status is assigned last, after all other fields.
            aExistingVisitor.visitor_status = aNewVisitorData.visitor_status;
        }
    }
}
