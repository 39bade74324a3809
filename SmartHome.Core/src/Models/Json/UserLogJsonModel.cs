/*
 * Empty IUserLog implementation with no fields to read from JSON.
 */
using Newtonsoft.Json;
using SmartHome.Core.Abstractions.Models;

namespace SmartHome.Core.Models.Json
{
    public class UserLogJsonModel : IUserLog
    {
    }
}
