// The protocol job: game-server messages saved (SaveJSON) as the client posts them and answers loaded (LoadJSON).
using System.Collections.Generic;
using System.Net.Json;
using Newtonsoft.Json.Linq;
using Telsavex.Dar2.GDS;
using Telsavex.Dar2.SlotMachine;
using Xunit;

public class ProtocolTests
{
    // The answer's userinfo (SpinResponseUserInfo): every scalar key is required.
    const string UserInfo = "{'finalMoney':'7000000000','addSlotWinMoney':'1500','nBetLineCount':9,'llBetPerLine':'100',"
        + "'nowLevel':12,'nowExp':'340','minLevelExp':'300','maxLevelExp':'400','DMS_Spin':3,'DMS_Bet':2,'DMS_BigWin':0,"
        + "'PG_NowDeposit':'50','PG_MaxDeposit':'900','PG_Tier':1,'PG_SaveRate':0.5,'diaDeposit':'4','starDeposit':'6'}";

    /// <summary>
    /// The 64-bit amounts are written as quoted strings, the same way the request side sends them;
    /// the test expects eJackpotType 300 to load as Jackpot.Type.MAJOR.
    /// </summary>
    const string SpinAnswer = "{'seqKey':7,'errorcode':0,'normalSpinResult':{'eJackpotType':300,'llJackpotPrize':'25000',"
        + "'lstStopPosition':[3,17,40],'lstSpinResult':[{'lstWinningInfo':[{'nPayLineNumber':2,'llPrize':'1500',"
        + "'lstWinningCell':[{'nCol':0,'nRow':1},{'nCol':1,'nRow':2}],'nTotalWildMultiplier':1}],'lstSpecialSymbolInfo':[]}]},"
        + "'userinfo':" + UserInfo + "}";

    /// <summary>
    /// Every single quote becomes a double quote, so no test value can contain an apostrophe.
    /// </summary>
    static string Json(string quoted) { return quoted.Replace('\'', '"'); }

    [Fact]
    public void SpinRequestSavesWhatServerReadsAndAnswersLoadBack()
    {
        // The request, wrapped as PacketRequestAction.sendPacket posts it.
        StartSpin_Req req = new StartSpin_Req();
        // 4000000000 is above the int range but fits a uint, and the 64-bit fields below are above
        // the int range as well, so any narrowing on save would show up in the asserts.
        req.seqKey = 4000000000u;
        req.uid = 5000000001L;
        req.token = "tok";
        req.subGameId = "H6001";
        req.llBetPerLine = 5000000000L;
        req.fastMode = true;
        req.lstUsingItem.Add(new Telsavex.Dar2.Odin.UserManager._UseItemInfo { llItemUniqueNo = 9, strItemId = "booster" });
        JsonCollection query = new JsonCollection();
        Assert.True(req.SaveJSON(query));
        JsonCollection root = new JsonCollection();
        // The envelope pairs the message name with the saved query under "msgid" and "query".
        root.Add("msgid", req.GetMessageName());
        root.Add("query", query);

        // The saved text is read back with Newtonsoft, independently of the JsonCollection writer
        // that produced it.
        JObject posted = JObject.Parse(root.ToString());
        Assert.Equal("SlotMachine::StartSpin_Req", (string)posted["msgid"]);
        JToken q = posted["query"];
        // The uint seqKey is written as a JSON number, unlike the long fields that follow.
        Assert.Equal(4000000000L, (long)q["seqKey"]);
        Assert.Equal(JTokenType.String, q["llBetPerLine"].Type); // 64-bit values go as text
        Assert.Equal("5000000000", (string)q["llBetPerLine"]);
        // The long uid also travels as text.
        Assert.Equal("5000000001", (string)q["uid"]);
        Assert.Equal("H6001", (string)q["subGameId"]);
        Assert.Equal("booster", (string)q["lstUsingItem"][0]["strItemId"]);
        Assert.True((bool)q["fastMode"]);

        // The server's side: the query loads back into the same request.
        StartSpin_Req read = new StartSpin_Req();
        // The string-typed 64-bit values load back into long fields, including the item number
        // inside the list.
        Assert.True(read.LoadJSON(q.ToString()));
        Assert.Equal(5000000000L, read.llBetPerLine);
        Assert.Equal(9L, read.lstUsingItem[0].llItemUniqueNo);

        // A spin answer with nested lists.
        StartSpin_Ans_DiamondClassic ans = new StartSpin_Ans_DiamondClassic();
        Assert.True(ans.LoadJSON(Json(SpinAnswer)));
        Assert.Equal(Jackpot.Type.MAJOR, ans.normalSpinResult.eJackpotType);
        Assert.Equal(new List<uint> { 3, 17, 40 }, ans.normalSpinResult.lstStopPosition);
        _WinningInfo win = ans.normalSpinResult.lstSpinResult[0].lstWinningInfo[0];
        Assert.Equal(1500L, win.llPrize);
        // The second winning cell {nCol 1, nRow 2} checks the order of a list nested three levels
        // deep.
        Assert.Equal(2, win.lstWinningCell[1].nRow);
        Assert.Equal(7000000000L, ans.userinfo.finalMoney);
        // 0.5 is exactly representable as a float, so an exact comparison holds.
        Assert.Equal(0.5f, ans.userinfo.PG_SaveRate);

        // A GDS answer: the assets and the item list PacketAssetAction reads.
        GetGameUserAssetInfo_Res assets = new GetGameUserAssetInfo_Res();
        // The item counts and dates arrive as strings and must load into numeric fields, for
        // example curCnt '2' as 2L.
        Assert.True(assets.LoadJSON(Json("{'seqKey':1,'errorcode':0,'levelBoomPlier':1.5,'vipBoomPlier':2,"
            + "'gameUserAssetInfo':{'totalMoney':'900','maxTotalMoney':'1000','mainPotMoney':'800','level':12,'exp':'340',"
            + "'minLevelExp':'300','maxLevelExp':'400','levelBoomPlier':1.5,'diaDeposit':'4','starDeposit':'6'},"
            + "'itemResults':{'currentDate':'1700000000','itemInfoList':["
            + "{'itemUniqueNo':'1','itemId':'reel_a','type':'reel','totCnt':'1','curCnt':'1','expireDate':'0','extraInfo':'','payCode':'','regDate':'0','updateDate':'0'},"
            + "{'itemUniqueNo':'2','itemId':'reel_b','type':'reel','totCnt':'3','curCnt':'2','expireDate':'0','extraInfo':'','payCode':'','regDate':'0','updateDate':'0'}]}}")));
        Assert.Equal(800L, assets.gameUserAssetInfo.mainPotMoney);
        Assert.Equal(12, assets.gameUserAssetInfo.level);
        Assert.Equal(2, assets.itemResults.itemInfoList.Count);
        Assert.Equal("reel_b", assets.itemResults.itemInfoList[1].itemId);
        Assert.Equal(2L, assets.itemResults.itemInfoList[1].curCnt);
    }

    [Fact]
    public void LoadJsonFailsOnMissingFieldAndThrowsOnMalformedText()
    {
        // A required scalar missing deep inside (userinfo.starDeposit) fails the whole answer.
        StartSpin_Ans_DiamondClassic ans = new StartSpin_Ans_DiamondClassic();
        // Removing the userinfo's last key makes LoadJSON return false rather than throw.
        Assert.False(ans.LoadJSON(Json(SpinAnswer.Replace(",'starDeposit':'6'", ""))));

        // Malformed text: the parser's exception reaches the caller unchanged (GameInfo_Res.LoadJSON).
        Assert.Throws<Newtonsoft.Json.JsonReaderException>(() => new GameInfo_Res().LoadJSON("{\"seqKey\":"));
    }
}
