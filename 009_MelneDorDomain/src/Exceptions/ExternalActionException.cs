/*
 * Wraps a failure of a named external action in an exception whose message joins resource labels,
 * the action name and the original error text, and keeps the request and action name for handlers.
 */
using MelneDor.Domain.Models;
using System;

namespace MelneDor.Domain.Exceptions
{
    public class ExternalActionException : Exception
    {
        public Request Request { get; set; }
        public string ExternalActionName { get; set; }

        public override string Message => base.Message;

        /// <summary>
        /// Builds three lines: the resource label with the action name and a dash, then the error
        /// message, then a note prefix with the resource note text.
        /// </summary>
        public static string ExceptionMessage(string message, Request request, string externalActionName)
        {
            var notePrefix = Resources.Note + ": ";
            return Resources.ExternalAction + " " + externalActionName + " - " + Environment.NewLine
                + " Error Message: " + message + Environment.NewLine
                + notePrefix + Resources.ExternalActionExceptionNote;
        }


        /// <summary>
        /// The text is composed in a static call so it can be handed to the base constructor.
        /// </summary>
        public ExternalActionException(string message, Request request, string externalActionName) : base(ExceptionMessage(message, request, externalActionName))
        {
            Request = request;
            ExternalActionName = externalActionName;
        }

    }
}
