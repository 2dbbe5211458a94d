/*
 * A plain pair of a name and a URL, with no behavior.
 */
namespace Zentalia.Base.BaseModules
{


    public class LinkAppSetting
    {
        public string Name { get; set; }
        public string Url { get; set; }

    }
}
