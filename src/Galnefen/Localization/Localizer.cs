using System.Threading.Tasks;

namespace Galnefen.Localization
{
    public static class Localizer
    {
        /// <summary>
        /// Formats the text with the arguments, as in "{0} calls for aid.".
        /// </summary>
        public static Task<string> GetString(string text, params object[] args)
        {
            return Task.FromResult(string.Format(text, args));
        }
    }
}
