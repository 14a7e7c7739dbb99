/*
 * Shows the agree-policy popup through the standard PopupABAction asset-bundle flow.
 */
using SlotFramework;

namespace galdetra.Slot {
    public class PopupAgreePolicyAction : PopupABAction {
        public PopupAgreePolicyAction()
            : base(AssetDefine.PREFAB_POPUP_AGREE_POLICY) {
        }
    }
}
