namespace galdetra.Slot
{
    // Names the callers compare with values of another type (Jackpot.Type, SlotType, the int of
    // xapi.getPlatformType()): each holds constants of that type so the comparisons bind.

    /// <summary>Jackpot kinds as the VegasCatch and TripleWild files name them.</summary>
    public static class JACKPOT_TYPE
    {
        public const Telsavex.Dar2.SlotMachine.Jackpot.Type NONE = Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE;
        public const Telsavex.Dar2.SlotMachine.Jackpot.Type JACKPOT_NONE = Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE;
    }

    public static class JackpotType
    {
        public const Telsavex.Dar2.SlotMachine.Jackpot.Type NONE = Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE;
    }

    /// <summary>The slot UI's kind (SlotUI.slotType).</summary>
    public static class SlotUIType
    {
        public const SlotType Normal = SlotType.Normal;
    }

    /// <summary>Start counts of Expectation.addConditionData.</summary>
    public static class ConditionParam
    {
        // The count the siblings that need three symbols start expecting at.
        public const int Any = 2;
    }

    /// <summary>Error codes of the GDS answers (errorcode).</summary>
    public enum GDSErrCode : uint
    {
        ERR_CODE_NO_ERROR = 0,
    }

    // xapi.getPlatformType() answers the device type that PacketLoginAction sends to the server
    // (Telsavex.Dar2.GDS.PlatformType: web 0, iOS 1, Android 2).

    public static class LOGINTYPE
    {
        public const int GOOGLE = (int)Telsavex.Dar2.GDS.PlatformType.PFT_AOS;
    }

    public static class StorePlatformType
    {
        public const int Web = (int)Telsavex.Dar2.GDS.PlatformType.PFT_WEBGL;
    }

    public static class PlatformDataDefine
    {
        public static class PlatformType
        {
            public const int Facebook = (int)Telsavex.Dar2.GDS.PlatformType.PFT_WEBGL;
        }
    }

    public static class e_PlatformType
    {
        public const int FB = (int)Telsavex.Dar2.GDS.PlatformType.PFT_WEBGL;
    }

    public class PlatformServices
    {
        public static class APItype
        {
            public const int GooglePlay = (int)Telsavex.Dar2.GDS.PlatformType.PFT_AOS;
        }
    }

    public class SADOXAPI
    {
        public enum PlatformType
        {
            WEB = (int)Telsavex.Dar2.GDS.PlatformType.PFT_WEBGL,
            IOS = (int)Telsavex.Dar2.GDS.PlatformType.PFT_IOS,
            GOOGLE = (int)Telsavex.Dar2.GDS.PlatformType.PFT_AOS,
            AMAZON = 3,
        }
    }
}
