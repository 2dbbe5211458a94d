/*
 * Records one amount posted to a counter session, with its reference, time, who made it and a
 * note.
 */
using MelneDor.Domain.Helpers;
using MelneDor.Domain.Models;
using System;

namespace MelneDor.Domain.OutfaceModels
{
    public class CounterTransaction : LongBaseModel
    {
        public int CounterSessionId { get; set; }
        public decimal Amount { get; set; }
        public string RefNo { get; set; } = "";
        /// <summary>
        /// TransDate defaults to local time at construction; the string fields start empty.
        /// </summary>
        public DateTime TransDate { get; set; } = DateTime.Now;
        public string TransBy { get; set; } = "";
        public string Note { get; set; } = "";
    }
}
