/*
 * List row for an employee with contact, birth and hire details, built empty or from an Employee
 * passed to BaseListModel. Unset dates stay DateTime.MinValue.
 */
using Zentalia.Domain.Models;
using System;

namespace Zentalia.Domain.ListModels
{
    public class EmployeeListModel : BaseListModel
    {
        public string Code { get; set; }
        public string Title { get; set; }
        public string Name { get; set; }
        public string Sex { get; set; }
        public DateTime BirthDate { get; set; }
        public string AddressText { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public DateTime HireDate { get; set; }
        public string Position { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Unlike most list models here, Note has no default and starts null.
        /// </summary>
        public string Note { get; set; }

        public EmployeeListModel()
        {
        }

        public EmployeeListModel(Employee employee) : base(employee)
        {
        }
    }
}
