// Part of the game-server stand-in: the purchase pages. MobilePurchase.php verifies a store receipt (Gds.Purchase);
// payment_order_place.php (a Facebook web payment's signed request) finds no paying Facebook user here.
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public partial class Server
    {
        partial void RouteShop(string path, string body, ref string answer)
        {
            if (path == "/web/boomboom/mobile/MobilePurchase.php") answer = Gds.Purchase(Form(body));
            else if (path == "/web/boomboom/payment/payment_order_place.php")
            {
                Dictionary<string, string> form = Form(body);
                form.TryGetValue("fbid", out string fbid);
                answer = new JObject { ["errorCode"] = 1, ["errorMsg"] = "no Facebook payment of " + fbid }.ToString(Newtonsoft.Json.Formatting.None);
            }
        }
    }
}
