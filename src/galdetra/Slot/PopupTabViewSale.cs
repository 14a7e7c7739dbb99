/*
 * A sale tab whose Start and setInfo are both empty, so it adds no behaviour.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class PopupTabViewSale : PopupTabView
    {
        // Use this for initialization
        void Start()
        {

        }

        public void setInfo(BillingModel billing)
        {

        }
    }
}
