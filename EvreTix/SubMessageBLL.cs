/*
 * Reads a member's rows from SubMessage through DbHelper.Fill with bound parameters, returning
 * Sid, MsgType and Title, newest first; either method returns null if the query fails.
 */
using System.Data;
using mttShopBL;
using Npgsql;

namespace EvreTix.BLL
{
    /// <summary>
    /// 会员的站内消息（SubMessage 表）：MsgType 1 系统消息，2 短消息
    /// </summary>
    public class SubMessageBLL
    {
        /// <summary>
        /// 会员某类的未读消息
        /// </summary>
        public DataTable GetSubMessagebyIsRead(string userName, int msgType)
        {
            // Unread rows of one message type only.
            return DbHelper.Fill("SubMessage", "SELECT Sid,MsgType,Title FROM SubMessage WHERE UserName=@UserName AND MsgType=@MsgType AND IsRead=false ORDER BY Sid DESC",
                new NpgsqlParameter("UserName", userName), new NpgsqlParameter("MsgType", msgType));
        }

        /// <summary>
        /// 会员已读或未读的消息
        /// </summary>
        public DataTable GetSubMessagebyIsReadAndUserName(bool isRead, string userName)
        {
            // All message types together, read or unread as asked.
            return DbHelper.Fill("SubMessage", "SELECT Sid,MsgType,Title FROM SubMessage WHERE UserName=@UserName AND IsRead=@IsRead ORDER BY Sid DESC",
                new NpgsqlParameter("UserName", userName), new NpgsqlParameter("IsRead", isRead));
        }
    }
}
