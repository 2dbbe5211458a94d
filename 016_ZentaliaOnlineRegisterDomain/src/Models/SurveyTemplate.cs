/*
 * Holds a survey question for a service, with its answers kept both as an AnswerSet string and as
 * an int-keyed AnswerSets dictionary.
 */
using System.Collections.Generic;

namespace Zentalia.OnlineRegister.Domain.Models
{

    public class SurveyTemplate : ActiveBaseModel
    {
        public int ServiceId { get; set; }
        public string Question { get; set; }
        public string AnswerSet { get; set; }

        public Dictionary<int, string> AnswerSets { get; set; }

    }

}
