/*
 * Holds a token and user id: a null token throws ArgumentNullException, and the one-argument
 * constructor leaves UserId at -1.
 */
using SmartHome.Core.Abstractions.Models;
using System;

namespace SmartHome.Core.Models
{
    public class Session 
    {
        public string Token { get; }

        public int UserId { get; }

        public Session (string token)
        {
            Token = token ?? throw new ArgumentNullException(nameof(token));
            UserId = -1;
        }

        public Session(string token, int userId) : this(token)
        {
            UserId = userId;
        }
    }
}
