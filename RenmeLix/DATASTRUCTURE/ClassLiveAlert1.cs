namespace RenmeLix.DATASTRUCTURE
{
    /// <summary>
    /// A live alert sent to the operator, as kept in ClassDataContainer.CollectionLiveAlerts.
    /// </summary>
    public class ClassLiveAlert1
    {
        /// <summary>
        /// Operator id of the sender.
        /// </summary>
        public int sender_id;
        /// <summary>
        /// Alert title.
        /// </summary>
        public string alert_title;
        /// <summary>
        /// Message.
        /// </summary>
        public string message;
        /// <summary>
        /// Local time the alert was added, already formatted for display.
        /// </summary>
        public string added_on;
        /// <summary>
        /// Name of the sending operator.
        /// </summary>
        public string agentName;
    }
}
