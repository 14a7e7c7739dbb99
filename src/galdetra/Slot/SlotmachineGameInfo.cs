using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Telsavex.Dar2.SlotMachine;

using SlotFramework;
using galdetra.LanleRex;
namespace galdetra.Slot
{
//슬롯머신 게임정보를 통해 알아낼 수 있는 정보
//게임 정보 요청 후,
//객체 *GameInfo_Res : event Response
//    lstPayLineData    : payline 정보, 심볼들의 index
//    lstCoinSize       : 1라인 배팅의 Coin사이즈 리스트
//    lstPayoutData     : 페이아웃 표, 배당금 정보 리스트
//    subGameId         : 머신의 ID
//    nRowCount         : 머신 화면의 행 개수
//    nMaxBetLineCount  : 최대 배팅 라인 개수
public class SlotmachineGameInfo
{
    //PayLines 관련 Info 
    public PayLinesData payLinesData = new PayLinesData();
    
    //Machine 정보
    public string subGameId;
    /// <summary>
    /// Machine fields are overwritten from every GameInfo_Res.
    /// </summary>
    public byte nMaxBetLineCount;
    public ushort nRowCount;
    public bool bIsUsingMultiplierReel;
    
    //Coin / 기본 배도율 정보 
    public List<long>    lstCoinSize;   //1라인의 Coin value.
    public List<_PayoutData> lstPayoutData;
    
    //Freespin 부가 정보
    public List<_FreeSpinBonusInfo> lstFreeSpinBonusInfo;
    
    public int revisionNo;
    
    // JackPot 정보
    public List<_JackpotMinBetInfo> lstJackpotBetInfo = null;

    public SlotmachineGameInfo()
    {
    
    }

    /// <summary>
    /// The payout, coin, free spin and jackpot lists are assigned by reference from the response,
    /// not copied.
    /// </summary>
    public void setSlotmachineDataFromGameInfoRes(GameInfo_Res gameInfoRes)
    {
        //Machine Status
        subGameId = gameInfoRes.subGameId;
        nMaxBetLineCount = gameInfoRes.nMaxBetLineCount;
        nRowCount = gameInfoRes.nRowCount;
        bIsUsingMultiplierReel = gameInfoRes.bIsUsingMultiplierReel;
        
        //payout / coin 정보
        lstCoinSize = gameInfoRes.lstCoinSize;
        lstPayoutData = gameInfoRes.lstPayoutData;
        
        //freespin 정보
        lstFreeSpinBonusInfo = gameInfoRes.lstFreeSpinBonusInfo;
        
        //game revision
        revisionNo = gameInfoRes.revisionNo;
        
        //jackpot minbet
        lstJackpotBetInfo = gameInfoRes.jackpotMinBetInfo;
        
        //payline
        payLinesData = new PayLinesData();
        for(int i = 0; i < gameInfoRes.lstPayLineData.Count; i++)
        {
            _PayLineData rowPayline = gameInfoRes.lstPayLineData[i];
            // Each payline keeps its server number together with the array of symbol indexes it
            // passes through.
            payLinesData.Add(new PayLineData(rowPayline.nPayLineNumber, rowPayline.lstPayLineIndex.ToArray()));
        }
    }
    
    
    protected ReelData makeReelData(_ReelInfo reelInfo)
    {
        ReelData reelData = new ReelData();
        for(int j = 0; j < reelInfo.lstSymbolId.Count; j++)
        {
            reelData.Add((SymbolData)reelInfo.lstSymbolId[j]);
        }
        return reelData;
    }
}
} // end namespace galdetra.Slot
