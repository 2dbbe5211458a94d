/*
 * Two list rows, for user templates and user tags, each with only a parameterless constructor. A
 * template has a UserTemplateType, tags as one string, an IsDefault flag and LastUsed, which stays
 * DateTime.MinValue until set.
 */
using Zentalia.Domain.Enums;
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class UserTemplateListModel : BaseListModel
    {
        public string Name { get; set; }
        public UserTemplateType Type { get; set; }
        public string Description { get; set; }
        public string Tags { get; set; }
        public string Note { get; set; }
        public bool IsDefault { get; set; }
        public DateTime LastUsed { get; set; }

        public UserTemplateListModel()
        {
        }
    }

    public class UserTagListModel : BaseListModel
    {
        public string Name { get; set; }
        public string Note { get; set; }

        public UserTagListModel()
        {
        }
    }
}
