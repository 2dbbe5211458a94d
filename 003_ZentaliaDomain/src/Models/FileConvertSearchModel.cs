/*
 * File-conversion search. The conversion type is nullable, and the dates default to
 * Consts.MIN_DATE and Consts.MAX_DATE rather than DateTime.MinValue.
 */
using Zentalia.Domain.Enums;
using System;

namespace Zentalia.Domain.Models {
    public class FileConvertSearchModel : BasicSearchModel {
        public int BranchId { get; set; }
        public FileConvertType? FileConvertType { get; set; }
        public DateTime FromDate { get; set; } = Consts.MIN_DATE;
        public DateTime ToDate { get; set; } = Consts.MAX_DATE;
    }
}
