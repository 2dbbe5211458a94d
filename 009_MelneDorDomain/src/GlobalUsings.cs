// Types MelneDor.Domain shares with Zentalia.Domain (003) under the same name.
global using Branch = Zentalia.Domain.Models.Branch;
global using Company = Zentalia.Domain.Models.Company;
global using Customer = Zentalia.Domain.Models.Customer;
global using UserProfile = Zentalia.Domain.Models.UserProfile;
global using CustomerType = Zentalia.Domain.Models.CustomerType;
global using InstallationType = Zentalia.Domain.Models.InstallationType;
global using ConnectionType = Zentalia.Domain.Models.ConnectionType;
global using CustomerClass = Zentalia.Domain.Models.CustomerClass;
global using Area = Zentalia.Domain.Models.Area;
global using CashNote = Zentalia.Domain.Models.CashNote;
global using AuditDataAttribute = Zentalia.Domain.Helpers.AuditDataAttribute;
global using AuditGroupDataAttribute = Zentalia.Domain.Helpers.AuditGroupDataAttribute;
global using ChangeLog = Zentalia.Domain.Models.ChangeLog;
global using static Zentalia.Domain.Helpers.JsonHelper;
