using System;

using System.Collections;




namespace RenmeLix.DATASTRUCTURE

{
    /// <summary>

    /// Enum chứa 3 mức trạng thái kiểm tra lỗi chính tả

    /// </summary>

    public enum SpellCheckLevel : int

    {

        /// <summary>

        /// Tắt kiểm tra lỗi chính tả

        /// </summary>

        Disable = 0,

        /// <summary>

        /// Chỉ hiển thị lỗi ở tooltip

        /// </summary>

        Enable = 1,

        /// <summary>

        /// Chặn không cho gửi khi có lỗi chính tả

        /// </summary>

        Must = 2

    }



    /// <summary>

    /// Struct chứa số lượng âm thanh dùng khi bắt đầu chạy chương trình

    /// </summary>

    public struct SettingSoundPlayCount

    {

        /// <summary>

        /// Âm thanh thông báo có visitor online

        /// </summary>

        public Int16 CountVisitorOnline;

        /// <summary>
        /// Each count is Int16, so it holds at most 32767, and any count left unset in a new struct
        /// defaults to 0.
        /// </summary>
        public Int16 CountPrivilegeVisitor;

        public Int16 CountDCR;

        public Int16 CountCR;

        public Int16 CountBeforeRedirect;

        public Int16 CountChatMessageIn;

        public Int16 CountOperatorLoggedIn;

        /// <summary>
        /// Being a struct, an assigned copy carries its own counts, so changing it leaves the
        /// original untouched.
        /// </summary>
        public Int16 CountNewTickets;

    }



    /// <summary>

    /// Struct chứa tổng số cột và CID cột trong danh sách ticket mở mới

    /// </summary>

    public struct SettingTicketColumn

    {

        /// <summary>

        /// Danh sách cột sắp xếp

        /// </summary>

        public ArrayList ColumnTicket;

        /// <summary>

        /// Danh sách CID cột sắp xếp

        /// </summary>

        public ArrayList ColumnIDTicket;

    }

}
