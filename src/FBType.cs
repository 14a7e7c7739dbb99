/// <summary>
/// TypeFlag values are distinct bits that combine into one mask; FBSendType codes run 1 to 8, then
/// 11 to 13, then 20.
/// </summary>
public enum TypeFlag
{
    None = 0,
    IsRef = 1,
    IsOut = 2,
    IsT = 4,
    IsGenericType = 8,
    IsArray = 16
}

public enum FBSendType
{
    InviteFriend = 1,
    SendGift,
    SendCoin,
    SendAdmin,
    SendSBKey,
    SendSlotFreeSpinTicket,
    SendNewbieCareHelpAll,
    SendNewbieCareWelcomeFriend,
    SendWakeupGift = 11,
    SendScratchCard = 12,
    SendPickTheStars = 13,
    RecievedKey = 20
}
