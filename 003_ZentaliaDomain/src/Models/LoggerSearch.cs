/*
 * Log filter whose dates, level and module are all nullable, so each can be left unset.
 */
using System;
using Zentalia.Domain.Enums;

namespace Zentalia.Domain.Models
{
    public class LoggerSearch : BasicSearchModel
    {
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
        public LogLevel? Level { get; set; }
        public AppModule? Module { get; set; }
    }
}
