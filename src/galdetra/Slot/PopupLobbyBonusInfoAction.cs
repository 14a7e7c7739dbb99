/*
 * Shows the lobby bonus info popup with no extra setup.
 */
namespace galdetra.Slot
{
    public class PopupLobbyBonusInfoAction : PopupABAction
    {
        public PopupLobbyBonusInfoAction() : base(AssetDefine.PREFAB_POPUP_LOBBY_BOUNS_INFO)
        {
        }
    }
}
