/*
 * Empty common base for the message, mobile-app, signature and status-transition metadata classes.
 */
namespace MelneDor.Domain.OutfaceModels
{
    public class BaseTemplateMetaData {}
}
