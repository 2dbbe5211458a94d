/*
 * Exception whose Message comes from an ErrResx resource looked up by code, unless an explicit
 * message overrides it.
 */
using System;

namespace Zentalia.Domain.Exceptions { 
    public class LogicException : Exception
    {
        public string Code { get; set; }
        protected string _message;
        public object Model {get;set;}
        public LogicException()
        {

        }

        public LogicException(string code)
        {
            // When no resource matches, the code itself becomes the message, e.g. "X1" yields
            // "X1".
            var result = ErrResx.ResourceManager
                .GetObject(code);
            this.Code = code;

            if (result != null)
            {
                _message = result.ToString();
            }
            else
            {
                _message = code;
            }
        }

        /// <summary>
        /// The enum's numeric value becomes the code, so a member worth 3 gives Code "3"; the given
        /// message then replaces whatever the lookup found.
        /// </summary>
        public LogicException(Enum code,string message) : this(Convert.ToInt32(code).ToString())
        {
            _message = message;
        }

        public LogicException(string code, string message) : this(code)
        {
            _message = message;
        }
        public override string Message => _message;
        /// <summary>
        /// The message is treated as a code first, so a resource key passed here is turned into its
        /// text.
        /// </summary>
        public LogicException(string message,object model) : this(message)
        {
            this.Model = model;
        }
    }
}
