/*
 * Request for digital-bill consumers. LastDataDate defaults to Consts.MIN_DATE, and the lists of
 * consumer codes and consumer ids start null until they are assigned.
 */
using System;
using System.Collections.Generic;
using Zentalia.Domain.Models;

namespace Zentalia.Domain.OutfaceModels
{
    public class DigitalBillConsumerInquiry
    {
        public DateTime LastDataDate { get; set; } = Consts.MIN_DATE;
        public List<string> ConsumerCodes { get; set; }
        public List<int> ConsumerIds { get; set; }
    }
}
