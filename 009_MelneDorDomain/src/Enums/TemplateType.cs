/*
 * Template kinds numbered 1 to 5; 0 names no member.
 */
namespace MelneDor.Domain.Enums
{
    public enum TemplateType
    {
        Message = 1,
        StatusTransition = 2,
        Signature = 3,
        MobileApp = 4,
        TemplateValueDynamicForm = 5
    }
}
