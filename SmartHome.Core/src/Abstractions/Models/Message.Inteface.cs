/*
 * Message contract with sender and receiver ids and names, a title, a body, a timestamp and an
 * IsNew flag.
 */
using System;

namespace SmartHome.Core.Abstractions.Models
{
    public interface IMessage
    {
        int Id { get; set; }
        int ReplyId { get; set; }
        int SenderId { get; set; }
        int ReceiverId { get; set; }
        string SenderName { get; set; }
        string ReceiverName { get; set; }
        string Title { get; set; }
        string Body { get; set; }
        /// <summary>
        /// The property has the same name as its System.DateTime type, which C# allows.
        /// </summary>
        DateTime DateTime { get; set; }
        bool IsNew { get; set; }
    }
}
