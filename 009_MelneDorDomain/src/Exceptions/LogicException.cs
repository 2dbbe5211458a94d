/*
 * Exception whose message is looked up in ErrResx by a code and falls back to the code itself;
 * other constructors can replace that text with an explicit message and attach the code and any
 * model object.
 */
using System;

namespace MelneDor.Domain.Exceptions
{
    public class LogicException : Exception
    {
        protected string _message;

        public string Code { get; set; }

        public object Model { get; set; }

        public LogicException()
        {
        }

        public LogicException(string code)
        {
            var message = ErrResx.ResourceManager.GetObject(code);
            Code = code;
            if (message != null)
            {
                _message = message.ToString();
            }
            else
            {
                _message = code;
            }
        }

        /// <summary>
        /// An enum code is looked up by its numeric value as text, so a member with value 3 sets
        /// Code to "3"; the given message then replaces whatever text the lookup found.
        /// </summary>
        public LogicException(Enum code, string message) : this(Convert.ToInt32(code).ToString())
        {
            _message = message;
        }

        public LogicException(string code, string message) : this(code)
        {
            _message = message;
        }

        public override string Message
        {
            get { return _message; }
        }

        /// <summary>
        /// Chains to the code constructor, so the message string is first tried as a resource key
        /// and is also stored as Code.
        /// </summary>
        public LogicException(string message, object model) : this(message)
        {
            Model = model;
        }
    }
}
