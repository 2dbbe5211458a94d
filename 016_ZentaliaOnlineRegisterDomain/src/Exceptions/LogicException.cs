namespace Zentalia.OnlineRegister.Domain.Exceptions
{
    /// <summary>
    /// A business-rule failure shown to the user: the domain's LogicException (so the UI shows it
    /// as a warning), whose text is this library's ErrResx entry named by the code when there is
    /// one.
    /// </summary>
    public class LogicException : Zentalia.Domain.Exceptions.LogicException
    {
        public LogicException(string code) : base(code)
        {
            var text = code == null ? null : ErrResx.ResourceManager.GetString(code, ErrResx.Culture);
            if (text != null)
                _message = text;
        }
    }
}
