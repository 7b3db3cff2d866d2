/*
 * Holds one alert with its type, status, category, message and the objects and controllers
 * involved, each a string set independently of the others.
 */
using System;

namespace Torritix.Magellan.SANParserInterface
{
    /// <summary>
    /// One alert from a Galnoren system; times stay text as reported.
    /// </summary>
    public interface IGalnorenAlertDTO : IDTOObject
    {
        string Name
        {
            get;
            set;
        }
       string Type
        {
            get;
            set;
        }
       /// <summary>
       /// ControllerIndex and ActiveController are both text, so relating an alert to a controller
       /// means comparing strings, not numbers.
       /// </summary>
       string ControllerIndex
        {
            get;
            set;
        }
        string CreateTime
        {
            get;
            set;
        }
        string ModifyTime
        {
            get;
            set;
        }
        string Status
        {
            get;
            set;
        }
        string Definition
        {
            get;
            set;
        }
        string Message
        {
            get;
            set;
        }
        /// <summary>
        /// RootCauseObject and ObjectName are separate fields, so an alert can name one object and
        /// give another as its root cause.
        /// </summary>
        string RootCauseObject
        {
            get;
            set;
        }
        string Category
        {
            get;
            set;
        }
        string ObjectName
        {
            get;
            set;
        }
        string ActiveController
        {
            get;
            set;
        }
    }
}
