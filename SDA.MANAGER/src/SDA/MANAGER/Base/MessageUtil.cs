using Inventec.Core;

namespace SDA.MANAGER.Base
{
    public static class MessageUtil
    {
        /// <summary>
        /// Adds the message's name, followed by the data it names when there is any.
        /// </summary>
        public static void SetMessage(CommonParam param, LibraryMessage.Message.Enum message, params string[] data)
        {
            param.Messages.Add(data.Length > 0 ? message + ": " + string.Join(", ", data) : message.ToString());
        }
    }
}
