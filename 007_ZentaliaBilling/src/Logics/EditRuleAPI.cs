/*
 * Edit-rule calls, with no members beyond those BaseAPILogic provides.
 */
using RestSharp;
using Zentalia.Base.Logics;
using Zentalia.Domain;
using Zentalia.Domain.Models;

namespace Zentalia.Billing.Logics
{
    public class EditRuleAPI :BaseAPILogic<EditRule, EditRuleAPI>
    {
       
    }
}
