namespace Zentalia.OnlineRegister.Domain.OutfaceModels
{
    /// <summary>
    /// Messaging apps a requester can also be reached on; TelegramWhatApp stands for both.
    /// </summary>
    public enum AltContact
    {
        Telegram = 1,
        WhatApp = 2,
        TelegramWhatApp = 3
    }
}
