/*
 * Empties the shared data tables in ClassDataContainer: visitors, operators, skills, chats,
 * navigation and operator chats. ClearAllData calls one private clearer per table in a fixed
 * order. ALMonitorChats is not among the cleared collections.
 */
using System.Windows.Forms;
using System.Diagnostics;

using RenmeLix.Common;
using RenmeLix.Process.UserInterfaces;
using RenmeLix.Process.ApplicationPing;
using RenmeLix.Process.Login;
using RenmeLix.Process.AppParser;
using RenmeLix.ServerCommunication;
using RenmeLix.Data;


namespace RenmeLix.Process
{
    class ClassDispose
    {
        /// <summary>
        /// Each step clears its collection in place, so code holding a reference to a table sees it
        /// emptied rather than replaced.
        /// </summary>
        internal void ClearAllData()
        {
            ClearVisitorData();
            ClearOperatorData();
            ClearSkillData();
            ClearChatData();
            ClearChatMessageData();
            ClearNavigationData();
            ClearOperatorChatsData();
        }
        private void ClearVisitorData()
        {
            ClassDataContainer.HashVisitors.Clear();
        }
        private void ClearOperatorData()
        {
            ClassDataContainer.HashOperators.Clear();
        }
        private void ClearSkillData()
        {
            ClassDataContainer.HashSkills.Clear();
        }
        private void ClearChatData()
        {
            ClassDataContainer.HashChats.Clear();
        }
        private void ClearChatMessageData()
        {        
        }
        private void ClearNavigationData()
        {
            ClassDataContainer.HashNavigations.Clear();
        }
        private void ClearOperatorChatsData()
        {
            ClassDataContainer.HashOperatorChats.Clear();
        }
    }
}
