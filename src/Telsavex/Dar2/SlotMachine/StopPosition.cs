/*
 * Defines slot-machine message types that each carry a fixed message id and name and turn their
 * fields into and out of System.Net.Json collections. Every type follows one pattern. The
 * constructor calls Init. ToString builds a fresh collection through SaveJSON. The string LoadJSON
 * parses text and hands the root collection to the collection LoadJSON. Composite messages nest
 * others: AliceInWonderLandResult and BoomBurstResult embed a _SpinResult, and
 * BJFreeSpinCascadingResultAndStopPos embeds a _StopPosition and a list of _SpinResult. Each
 * composite delegates to its children's SaveJSON and LoadJSON, so a false from a child becomes a
 * false from the parent. Loading appends to lists rather than replacing them, so an instance being
 * reused needs Clear first.
 */
namespace Telsavex.Dar2.SlotMachine
{
    //SlotMachine::_StopPosition
    public class _StopPosition : IDarMsg
    {
        /// <summary>
        /// Static, so every instance shares this id and the name below, and GetMessageId and
        /// GetMessageName return them unchanged.
        /// </summary>
        public static uint msgid_ = 2038795973; //msgid_ : SlotMachine::_StopPosition
        public static string msgname_ = "SlotMachine::_StopPosition";

        /// <summary>
        /// Stop positions kept in insertion order; SaveJSON writes them as an array under the key
        /// lstStopPosition, and LoadJSON appends parsed values to the end.
        /// </summary>
        public System.Collections.Generic.List<uint> lstStopPosition = new System.Collections.Generic.List<uint>();

        /// <summary>
        /// Init only empties the list, which is already empty from its initializer, so a new
        /// instance serialises as an empty lstStopPosition array.
        /// </summary>
        public _StopPosition() { Init(); }

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public void Init()
        {
            lstStopPosition.Clear();
        }

        /// <summary>
        /// Same effect as Init for this type; resets a reused message before another LoadJSON so
        /// old positions are not kept.
        /// </summary>
        public void Clear()
        {
            lstStopPosition.Clear();
        }

        /// <summary>
        /// Returns a new empty instance of the same type, so code holding only an IDarMsg can
        /// create another message of the matching kind.
        /// </summary>
        public IDarMsg NewInstance()
        {
            return new _StopPosition();
        }

        /// <summary>
        /// Serialises through SaveJSON into a fresh collection; SaveJSON here always returns true,
        /// so the "{}" fallback is not reached for this type.
        /// </summary>
        public override string ToString()
        {
            System.Net.Json.JsonCollection jsonRoot = new System.Net.Json.JsonCollection();

            if (false == SaveJSON(jsonRoot))
                return "{}";

            return jsonRoot.ToString();
        }

        /// <summary>
        /// Copies each stored value into a new JSON array and adds it under lstStopPosition. For
        /// example, a list of 3, 17, 5 gives the collection the key lstStopPosition mapped to the
        /// array 3, 17, 5 in that order. An empty list still writes an empty array, and the method
        /// always returns true.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) //receive
        {
            System.Net.Json.JsonArray lstStopPositionArray = new System.Net.Json.JsonArray();
            for (int i = 0; i < this.lstStopPosition.Count; ++i)
            {
                lstStopPositionArray.Add(this.lstStopPosition[i]);
            }

            Json_root.Add("lstStopPosition", lstStopPositionArray);

            return true;
        }


        /// <summary>
        /// Parses the text, treats the parsed object as a collection and passes it to the
        /// collection overload; returns false when the parse result is null.
        /// </summary>
        public bool LoadJSON(string strJsonFormat) //send  
        {
            System.Net.Json.JsonObject objRoot = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection json_root = (System.Net.Json.JsonCollection)objRoot;

            if (null == objRoot)
                return false;

            return LoadJSON(json_root);
        }

        /// <summary>
        /// The lstStopPosition key is optional: when it is absent, or getArray gives no array,
        /// nothing is added and the method still returns true. Each element goes through as_uint
        /// and is appended. For example, loading 3, 17 into a list already holding 9 leaves 9, 3,
        /// 17.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) //send
        {
            if (null != Json_root["lstStopPosition"])
            {
                System.Net.Json.JsonArray lstStopPositionArray = Json_root.getArray("lstStopPosition");
                if (null != lstStopPositionArray)
                {
                    for (int i = 0; i < lstStopPositionArray.Count; ++i)
                    {
                        lstStopPosition.Add(lstStopPositionArray[i].as_uint());
                    }
                }
            }
         
            return true;
        }
    };



    //SlotMachine::_StopPositionEx
    public class _StopPositionEx : IDarMsg
    {
        /// <summary>
        /// Same fields, JSON key and load rules as _StopPosition; only the message id and name
        /// differ, so the two are told apart by those and not by content.
        /// </summary>
        public static uint msgid_ = 1339727458; //msgid_ : SlotMachine::_StopPositionEx
        public static string msgname_ = "SlotMachine::_StopPositionEx";

        public System.Collections.Generic.List<uint> lstStopPosition = new System.Collections.Generic.List<uint>();

        public _StopPositionEx() { Init(); }

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public void Init()
        {
            lstStopPosition.Clear();
        }

        public void Clear()
        {
            lstStopPosition.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new _StopPositionEx();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection jsonRoot = new System.Net.Json.JsonCollection();

            if (false == SaveJSON(jsonRoot))
                return "{}";

            return jsonRoot.ToString();
        }

        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) //receive
        {
            System.Net.Json.JsonArray lstStopPositionArray = new System.Net.Json.JsonArray();
            for (int i = 0; i < this.lstStopPosition.Count; ++i)
            {
                lstStopPositionArray.Add(this.lstStopPosition[i]);
            }

            Json_root.Add("lstStopPosition", lstStopPositionArray);

            return true;
        }


        public bool LoadJSON(string strJsonFormat) //send  
        {
            System.Net.Json.JsonObject objRoot = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection json_root = (System.Net.Json.JsonCollection)objRoot;

            if (null == objRoot)
                return false;

            return LoadJSON(json_root);
        }

        /// <summary>
        /// As in _StopPosition: a missing key is accepted, and parsed values are appended after
        /// whatever the list already holds.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) //send
        {
            if (null != Json_root["lstStopPosition"])
            {
                System.Net.Json.JsonArray lstStopPositionArray = Json_root.getArray("lstStopPosition");
                if (null != lstStopPositionArray)
                {
                    for (int i = 0; i < lstStopPositionArray.Count; ++i)
                    {
                        lstStopPosition.Add(lstStopPositionArray[i].as_uint());
                    }
                }
            }
         
            return true;
        }
    };



    //SlotMachine::AliceInWonderLandResult
    public class AliceInWonderLandResult : IDarMsg
    {
        /// <summary>
        /// Pairs reel stop positions with one nested _SpinResult, written under the keys
        /// lstStopPosition and clSpinResult.
        /// </summary>
        public static uint msgid_ = 1617321039; //msgid_ : SlotMachine::AliceInWonderLandResult
        public static string msgname_ = "SlotMachine::AliceInWonderLandResult";

      
        public System.Collections.Generic.List<uint> lstStopPosition = new System.Collections.Generic.List<uint>();

      
        /// <summary>
        /// Child created with the message and never replaced; LoadJSON fills this same instance, so
        /// its lists grow by appending.
        /// </summary>
        public _SpinResult clSpinResult = new _SpinResult();
       
        public AliceInWonderLandResult() { Init(); }

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Init leaves clSpinResult untouched while Clear also empties it, so Clear is the call
        /// that resets the whole message.
        /// </summary>
        public void Init()
        {
            lstStopPosition.Clear();
        }

        public void Clear()
        {
            lstStopPosition.Clear();

            clSpinResult.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new AliceInWonderLandResult();
        }

        

        public override string ToString()
        {
            System.Net.Json.JsonCollection jsonRoot = new System.Net.Json.JsonCollection();

            if (false == SaveJSON(jsonRoot))
                return "{}";

            return jsonRoot.ToString();
        }
        
        /// <summary>
        /// Stop positions are written first. The child is then saved into its own collection and
        /// added only if its SaveJSON succeeds; on failure the method returns false with
        /// lstStopPosition already in Json_root. For example, positions 2, 4 with an empty spin
        /// result give lstStopPosition 2, 4, and clSpinResult holds the empty arrays lstWinningInfo
        /// and lstSpecialSymbolInfo.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) //receive
        {
            System.Net.Json.JsonArray lstStopPositionArray = new System.Net.Json.JsonArray();
            for (int i = 0; i < this.lstStopPosition.Count; ++i)
            {
                lstStopPositionArray.Add(this.lstStopPosition[i]);
            }

            Json_root.Add("lstStopPosition", lstStopPositionArray);

            System.Net.Json.JsonCollection clSpinResultMember = new System.Net.Json.JsonCollection();
            if (false == this.clSpinResult.SaveJSON(clSpinResultMember))
                return false;

            Json_root.Add("clSpinResult", clSpinResultMember);
            
            return true;
        }


        public bool LoadJSON(string strJsonFormat) //send  
        {
            System.Net.Json.JsonObject objRoot = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection json_root = (System.Net.Json.JsonCollection)objRoot;

            if (null == objRoot)
                return false;

            return LoadJSON(json_root);
        }

        /// <summary>
        /// Both keys are optional. When clSpinResult is present, its value is cast to a collection
        /// and loaded into the existing child. A false from the child is passed up, while stop
        /// positions read before it stay appended.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) //send
        {
            if (null != Json_root["lstStopPosition"])
            {
                System.Net.Json.JsonArray lstStopPositionArray = Json_root.getArray("lstStopPosition");
                if (null != lstStopPositionArray)
                {
                    for (int i = 0; i < lstStopPositionArray.Count; ++i)
                    {
                        lstStopPosition.Add(lstStopPositionArray[i].as_uint());
                    }
                }
            }


            if (null != Json_root["clSpinResult"] && false == this.clSpinResult.LoadJSON((System.Net.Json.JsonCollection)Json_root["clSpinResult"]))
                return false;

            return true;
        }
    };



    //SlotMachine::_SpinResult
    public class _SpinResult : IDarMsg
    {
        public static uint msgid_ = 1431508672; //msgid_ : SlotMachine::_SpinResult
        public static string msgname_ = "SlotMachine::_SpinResult";

        /// <summary>
        /// Winning entries of the spin, each saved as its own JSON collection inside the
        /// lstWinningInfo array.
        /// </summary>
        public System.Collections.Generic.List<_WinningInfo> lstWinningInfo = new System.Collections.Generic.List<_WinningInfo>();

        public System.Collections.Generic.List<_SpecialSymbolInfo> lstSpecialSymbolInfo = new System.Collections.Generic.List<_SpecialSymbolInfo>();

        public _SpinResult() { Init(); }

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Nothing to reset at construction, since both lists start empty from their initializers;
        /// Clear empties them for reuse.
        /// </summary>
        public void Init()
        {
        }

        public void Clear()
        {
            lstWinningInfo.Clear();

            lstSpecialSymbolInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new _SpinResult();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection jsonRoot = new System.Net.Json.JsonCollection();

            if (false == SaveJSON(jsonRoot))
                return "{}";

            return jsonRoot.ToString();
        }

        /// <summary>
        /// Builds one array per list, saving each element into a new collection. The first element
        /// whose SaveJSON returns false stops the method with false; if that element is a special
        /// symbol, lstWinningInfo is already in Json_root. For example, two winning entries and no
        /// special symbols give lstWinningInfo with two objects and an empty lstSpecialSymbolInfo
        /// array.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) //receive
        {
            System.Net.Json.JsonArray lstWinningInfoMemberArray = new System.Net.Json.JsonArray();
            for (int i = 0; i < this.lstWinningInfo.Count; ++i)
            {
                System.Net.Json.JsonCollection root = new System.Net.Json.JsonCollection();

                if (false == this.lstWinningInfo[i].SaveJSON(root))
                    return false;

                lstWinningInfoMemberArray.Add(root);
            }

            Json_root.Add("lstWinningInfo", lstWinningInfoMemberArray);

            System.Net.Json.JsonArray lstSpecialSymbolInfoMemberArray = new System.Net.Json.JsonArray();
            for (int i = 0; i < this.lstSpecialSymbolInfo.Count; ++i)
            {
                System.Net.Json.JsonCollection root = new System.Net.Json.JsonCollection();

                if (false == this.lstSpecialSymbolInfo[i].SaveJSON(root))
                    return false;

                lstSpecialSymbolInfoMemberArray.Add(root);
            }

            Json_root.Add("lstSpecialSymbolInfo", lstSpecialSymbolInfoMemberArray);

            return true;
        }


        public bool LoadJSON(string strJsonFormat) //send  
        {
            System.Net.Json.JsonObject objRoot = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection json_root = (System.Net.Json.JsonCollection)objRoot;

            if (null == objRoot)
                return false;

            return LoadJSON(json_root);
        }

        /// <summary>
        /// Each array is optional, and getArray returning null skips it. Every element is cast to a
        /// collection and loaded into a new object, which is appended only after it loads. A
        /// failing element therefore stops the method with false, and the elements before it stay
        /// in the list.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) //send
        {
            System.Net.Json.JsonArray lstWinningInfoMemberArray = Json_root.getArray("lstWinningInfo");
            if (null != lstWinningInfoMemberArray)
            {
                for (int i = 0, Length = lstWinningInfoMemberArray.Count; i < Length; ++i)
                {
                    _WinningInfo lstWinningInfoMember = new _WinningInfo();

                    if (false == lstWinningInfoMember.LoadJSON(((System.Net.Json.JsonCollection)lstWinningInfoMemberArray[i])))
                        return false;

                    lstWinningInfo.Add(lstWinningInfoMember);
                }
            }


            System.Net.Json.JsonArray lstSpecialSymbolInfoMemberArray = Json_root.getArray("lstSpecialSymbolInfo");
            if (null != lstSpecialSymbolInfoMemberArray)
            {
                for (int i = 0, Length = lstSpecialSymbolInfoMemberArray.Count; i < Length; ++i)
                {
                    _SpecialSymbolInfo lstSpecialSymbolInfoMember = new _SpecialSymbolInfo();

                    if (false == lstSpecialSymbolInfoMember.LoadJSON(((System.Net.Json.JsonCollection)lstSpecialSymbolInfoMemberArray[i])))
                        return false;

                    lstSpecialSymbolInfo.Add(lstSpecialSymbolInfoMember);
                }
            }

            return true;
        }
    };



    //SlotMachine::_SpinResultEx
    public class _SpinResultEx : IDarMsg
    {
        /// <summary>
        /// Same shape and JSON keys as _SpinResult, except that special symbols are
        /// _SpecialSymbolInfoEx objects. The key stays lstSpecialSymbolInfo, so only the message id
        /// and name tell the two apart.
        /// </summary>
        public static uint msgid_ = 1559071556; //msgid_ : SlotMachine::_SpinResultEx
        public static string msgname_ = "SlotMachine::_SpinResultEx";

        public System.Collections.Generic.List<_WinningInfo> lstWinningInfo = new System.Collections.Generic.List<_WinningInfo>();

        public System.Collections.Generic.List<_SpecialSymbolInfoEx> lstSpecialSymbolInfo = new System.Collections.Generic.List<_SpecialSymbolInfoEx>();

        public _SpinResultEx() { Init(); }

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public void Init()
        {
        }

        public void Clear()
        {
            lstWinningInfo.Clear();

            lstSpecialSymbolInfo.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new _SpinResultEx();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection jsonRoot = new System.Net.Json.JsonCollection();

            if (false == SaveJSON(jsonRoot))
                return "{}";

            return jsonRoot.ToString();
        }

        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) //receive
        {
            System.Net.Json.JsonArray lstWinningInfoMemberArray = new System.Net.Json.JsonArray();
            for (int i = 0; i < this.lstWinningInfo.Count; ++i)
            {
                System.Net.Json.JsonCollection root = new System.Net.Json.JsonCollection();

                if (false == this.lstWinningInfo[i].SaveJSON(root))
                    return false;

                lstWinningInfoMemberArray.Add(root);
            }

            Json_root.Add("lstWinningInfo", lstWinningInfoMemberArray);

            System.Net.Json.JsonArray lstSpecialSymbolInfoMemberArray = new System.Net.Json.JsonArray();
            for (int i = 0; i < this.lstSpecialSymbolInfo.Count; ++i)
            {
                System.Net.Json.JsonCollection root = new System.Net.Json.JsonCollection();

                if (false == this.lstSpecialSymbolInfo[i].SaveJSON(root))
                    return false;

                lstSpecialSymbolInfoMemberArray.Add(root);
            }

            Json_root.Add("lstSpecialSymbolInfo", lstSpecialSymbolInfoMemberArray);

            return true;
        }


        public bool LoadJSON(string strJsonFormat) //send  
        {
            System.Net.Json.JsonObject objRoot = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection json_root = (System.Net.Json.JsonCollection)objRoot;

            if (null == objRoot)
                return false;

            return LoadJSON(json_root);
        }

        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) //send
        {
            System.Net.Json.JsonArray lstWinningInfoMemberArray = Json_root.getArray("lstWinningInfo");
            if (null != lstWinningInfoMemberArray)
            {
                for (int i = 0, Length = lstWinningInfoMemberArray.Count; i < Length; ++i)
                {
                    _WinningInfo lstWinningInfoMember = new _WinningInfo();

                    if (false == lstWinningInfoMember.LoadJSON(((System.Net.Json.JsonCollection)lstWinningInfoMemberArray[i])))
                        return false;

                    lstWinningInfo.Add(lstWinningInfoMember);
                }
            }


            System.Net.Json.JsonArray lstSpecialSymbolInfoMemberArray = Json_root.getArray("lstSpecialSymbolInfo");
            if (null != lstSpecialSymbolInfoMemberArray)
            {
                for (int i = 0, Length = lstSpecialSymbolInfoMemberArray.Count; i < Length; ++i)
                {
                    // Elements are built as _SpecialSymbolInfoEx, so each collection in this array
                    // is read with that type's LoadJSON.
                    _SpecialSymbolInfoEx lstSpecialSymbolInfoMember = new _SpecialSymbolInfoEx();

                    if (false == lstSpecialSymbolInfoMember.LoadJSON(((System.Net.Json.JsonCollection)lstSpecialSymbolInfoMemberArray[i])))
                        return false;

                    lstSpecialSymbolInfo.Add(lstSpecialSymbolInfoMember);
                }
            }

            return true;
        }
    };



    //SlotMachine::BJFreeSpinCascadingResultAndStopPos
    public class BJFreeSpinCascadingResultAndStopPos : IDarMsg
    {
        public static uint msgid_ = 4052018332; //msgid_ : SlotMachine::BJFreeSpinCascadingResultAndStopPos
        public static string msgname_ = "SlotMachine::BJFreeSpinCascadingResultAndStopPos";

        /// <summary>
        /// A nested _StopPosition object rather than a plain list, so the values sit one level
        /// deeper: lstStopPositionList holds a collection whose lstStopPosition key carries the
        /// array.
        /// </summary>
        public _StopPosition lstStopPositionList = new _StopPosition();

        /// <summary>
        /// Spin results kept in the order added and written to the lstSpinResult array in that same
        /// order.
        /// </summary>
        public System.Collections.Generic.List<_SpinResult> lstSpinResult = new System.Collections.Generic.List<_SpinResult>();

        public BJFreeSpinCascadingResultAndStopPos() { Init(); }

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        /// <summary>
        /// Init is empty; Clear resets both the nested stop positions and the spin result list.
        /// </summary>
        public void Init()
        {
        }

        public void Clear()
        {
            lstStopPositionList.Clear();

            lstSpinResult.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new BJFreeSpinCascadingResultAndStopPos();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection jsonRoot = new System.Net.Json.JsonCollection();

            if (false == SaveJSON(jsonRoot))
                return "{}";

            return jsonRoot.ToString();
        }

        /// <summary>
        /// For example, stop positions 1, 6 and one empty spin result give lstStopPositionList
        /// holding lstStopPosition 1, 6, and lstSpinResult holding one collection with empty
        /// lstWinningInfo and lstSpecialSymbolInfo arrays. Any nested SaveJSON returning false ends
        /// the method with false.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) //receive
        {
            System.Net.Json.JsonCollection lstStopPositionListMember = new System.Net.Json.JsonCollection();
            if (false == this.lstStopPositionList.SaveJSON(lstStopPositionListMember))
                return false;

            Json_root.Add("lstStopPositionList", lstStopPositionListMember);

            System.Net.Json.JsonArray lstSpinResultMemberArray = new System.Net.Json.JsonArray();
            for (int i = 0; i < this.lstSpinResult.Count; ++i)
            {
                System.Net.Json.JsonCollection root = new System.Net.Json.JsonCollection();

                if (false == this.lstSpinResult[i].SaveJSON(root))
                    return false;

                lstSpinResultMemberArray.Add(root);
            }

            Json_root.Add("lstSpinResult", lstSpinResultMemberArray);

            return true;
        }


        public bool LoadJSON(string strJsonFormat) //send  
        {
            System.Net.Json.JsonObject objRoot = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection json_root = (System.Net.Json.JsonCollection)objRoot;

            if (null == objRoot)
                return false;

            return LoadJSON(json_root);
        }

        /// <summary>
        /// The nested stop positions load first when their key exists, then every spin result
        /// collection. Either child returning false makes the whole load return false, and values
        /// read earlier are kept.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) //send
        {
            if (null != Json_root["lstStopPositionList"] && false == this.lstStopPositionList.LoadJSON((System.Net.Json.JsonCollection)Json_root["lstStopPositionList"]))
               return false;

            System.Net.Json.JsonArray lstSpinResultMemberArray = Json_root.getArray("lstSpinResult");
            if (null != lstSpinResultMemberArray)
            {
                for (int i = 0, Length = lstSpinResultMemberArray.Count; i < Length; ++i)
                {
                    _SpinResult lstSpinResultMember = new _SpinResult();

                    if (false == lstSpinResultMember.LoadJSON(((System.Net.Json.JsonCollection)lstSpinResultMemberArray[i])))
                        return false;

                    lstSpinResult.Add(lstSpinResultMember);
                }
            }

            return true;
        }
    };



    //SlotMachine::_WheelMoney
    public class _WheelMoney : IDarMsg
    {
        public static uint msgid_ = 734430982; //msgid_ : SlotMachine::_WheelMoney
        public static string msgname_ = "SlotMachine::_WheelMoney";

        /// <summary>
        /// Prize amounts as 64-bit values. SaveJSON writes each as decimal text, so 1000, 250
        /// become the strings "1000" and "250", and LoadJSON reads each element back through
        /// as_Int64.
        /// </summary>
        public System.Collections.Generic.List<long> prizes = new System.Collections.Generic.List<long>();

        public _WheelMoney() { Init(); }

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public void Init()
        {
            prizes.Clear();
        }

        public void Clear()
        {
            prizes.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new _WheelMoney();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection jsonRoot = new System.Net.Json.JsonCollection();

            if (false == SaveJSON(jsonRoot))
                return "{}";

            return jsonRoot.ToString();
        }

        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) //receive
        {
            System.Net.Json.JsonArray prizesArray = new System.Net.Json.JsonArray();
            for (int i = 0; i < this.prizes.Count; ++i)
            {
                prizesArray.Add(this.prizes[i].ToString());
            }

            Json_root.Add("prizes", prizesArray);

            return true;
        }


        public bool LoadJSON(string strJsonFormat) //send  
        {
            System.Net.Json.JsonObject objRoot = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection json_root = (System.Net.Json.JsonCollection)objRoot;

            if (null == objRoot)
                return false;

            return LoadJSON(json_root);
        }

        /// <summary>
        /// A missing prizes key is accepted and leaves the list as it was; parsed values are
        /// appended.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) //send
        {
            if (null != Json_root["prizes"])
            {
                System.Net.Json.JsonArray prizesArray = Json_root.getArray("prizes");
                if (null != prizesArray)
                {
                    for (int i = 0; i < prizesArray.Count; ++i)
                    {
                        prizes.Add(prizesArray[i].as_Int64());
                    }
                }
            }
         
            return true;
        }
    };



    //SlotMachine::BoomBurstResult
    public class BoomBurstResult : IDarMsg
    {
        public static uint msgid_ = 1492575071; //msgid_ : SlotMachine::BoomBurstResult
        public static string msgname_ = "SlotMachine::BoomBurstResult";

        /// <summary>
        /// SaveJSON writes the counts as JSON numbers and the prizes as decimal text; LoadJSON
        /// requires all four jackpot fields.
        /// </summary>
        public int s2JackpotCount = 0; //이벤트 2개 획득시
        public long lls2JackpotPrize = 0;

        public int s3JackpotCount = 0; //이벤트 3개 획득시
        public long lls3JackpotPrize = 0;

        public System.Collections.Generic.List<uint> lstStopPosition = new System.Collections.Generic.List<uint>();

        /// <summary>
        /// Owned nested spin result, loaded in place and reset by Clear but not by Init.
        /// </summary>
        public _SpinResult clSpinResult = new _SpinResult();

        public BoomBurstResult() { Init(); }

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public void Init()
        {
            s2JackpotCount = 0;
            lls2JackpotPrize = 0;

            s3JackpotCount = 0;
            lls3JackpotPrize = 0;

            lstStopPosition.Clear();
        }

        public void Clear()
        {
            s2JackpotCount = 0;
            lls2JackpotPrize = 0;

            s3JackpotCount = 0;
            lls3JackpotPrize = 0;

            lstStopPosition.Clear();

            clSpinResult.Clear();
        }

        public IDarMsg NewInstance()
        {
            return new BoomBurstResult();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection jsonRoot = new System.Net.Json.JsonCollection();

            if (false == SaveJSON(jsonRoot))
                return "{}";

            return jsonRoot.ToString();
        }

        /// <summary>
        /// Writes the four jackpot fields, the stop position array and the nested spin result, in
        /// that order. For example, s2JackpotCount 1 with lls2JackpotPrize 5000 yields
        /// s2JackpotCount as the number 1 and lls2JackpotPrize as the text "5000". Returns false
        /// only when clSpinResult.SaveJSON does.
        /// </summary>
        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) //receive
        {
            Json_root.Add("s2JackpotCount", this.s2JackpotCount);
            Json_root.Add("lls2JackpotPrize", this.lls2JackpotPrize.ToString());

            Json_root.Add("s3JackpotCount", this.s3JackpotCount);
            Json_root.Add("lls3JackpotPrize", this.lls3JackpotPrize.ToString());

            System.Net.Json.JsonArray lstStopPositionArray = new System.Net.Json.JsonArray();
            for (int i = 0; i < this.lstStopPosition.Count; ++i)
            {
                lstStopPositionArray.Add(this.lstStopPosition[i]);
            }

            Json_root.Add("lstStopPosition", lstStopPositionArray);

            System.Net.Json.JsonCollection clSpinResultMember = new System.Net.Json.JsonCollection();
            if (false == this.clSpinResult.SaveJSON(clSpinResultMember))
                return false;

            Json_root.Add("clSpinResult", clSpinResultMember);

            return true;
        }


        public bool LoadJSON(string strJsonFormat) //send  
        {
            System.Net.Json.JsonObject objRoot = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection json_root = (System.Net.Json.JsonCollection)objRoot;

            if (null == objRoot)
                return false;

            return LoadJSON(json_root);
        }

        /// <summary>
        /// The jackpot fields are required and read in order; the first missing one returns false,
        /// and any field read before it is already overwritten. Stop positions and clSpinResult are
        /// optional and load as in AliceInWonderLandResult.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) //send
        {
            if (false == Json_root.TryGetValue("s2JackpotCount", out this.s2JackpotCount))
                return false;

            if (false == Json_root.TryGetValue("lls2JackpotPrize", out this.lls2JackpotPrize))
                return false;

            if (false == Json_root.TryGetValue("s3JackpotCount", out this.s3JackpotCount))
                return false;

            if (false == Json_root.TryGetValue("lls3JackpotPrize", out this.lls3JackpotPrize))
                return false;

            if (null != Json_root["lstStopPosition"])
            {
                System.Net.Json.JsonArray lstStopPositionArray = Json_root.getArray("lstStopPosition");
                if (null != lstStopPositionArray)
                {
                    for (int i = 0; i < lstStopPositionArray.Count; ++i)
                    {
                        lstStopPosition.Add(lstStopPositionArray[i].as_uint());
                    }
                }
            }


            if (null != Json_root["clSpinResult"] && false == this.clSpinResult.LoadJSON((System.Net.Json.JsonCollection)Json_root["clSpinResult"]))
                return false;

            return true;
        }
    };



    //SlotMachine::_UseItemInfo
    public class _UseItemInfo : IDarMsg
    {
        /// <summary>
        /// SaveJSON writes the unique number as decimal text and the id string as it is; LoadJSON
        /// requires both keys.
        /// </summary>
        public long llItemUniqueNo = 0; //아이템 고유번호
        public string strItemId = string.Empty; //아이템 ID

        public static uint msgid_ = 2122812663; //msgid_ : SlotMachine::_UseItemInfo
        public static string msgname_ = "SlotMachine::_UseItemInfo";

        public _UseItemInfo() { Init(); }

        public uint GetMessageId() { return msgid_; }
        public string GetMessageName() { return msgname_; }

        public void Init()
        {
            llItemUniqueNo = 0;

            strItemId = string.Empty;
        }

        public void Clear()
        {
            llItemUniqueNo = 0;

            strItemId = string.Empty;
        }

        public IDarMsg NewInstance()
        {
            return new _UseItemInfo();
        }

        public override string ToString()
        {
            System.Net.Json.JsonCollection jsonRoot = new System.Net.Json.JsonCollection();

            if (false == SaveJSON(jsonRoot))
                return "{}";

            return jsonRoot.ToString();
        }

        public bool SaveJSON(System.Net.Json.JsonCollection Json_root) //receive
        {
            Json_root.Add("llItemUniqueNo", this.llItemUniqueNo.ToString());

            Json_root.Add("strItemId", this.strItemId);

            return true;
        }


        public bool LoadJSON(string strJsonFormat) //send  
        {
            System.Net.Json.JsonObject objRoot = System.Net.Json.JsonObject.Parse(strJsonFormat);
            System.Net.Json.JsonCollection json_root = (System.Net.Json.JsonCollection)objRoot;

            if (null == objRoot)
                return false;

            return LoadJSON(json_root);
        }

        /// <summary>
        /// Returns false if either key is missing; when only strItemId is missing, llItemUniqueNo
        /// has already been overwritten.
        /// </summary>
        public bool LoadJSON(System.Net.Json.JsonCollection Json_root) //send
        {
            if (false == Json_root.TryGetValue("llItemUniqueNo", out this.llItemUniqueNo))
                return false;

            if (false == Json_root.TryGetValue("strItemId", out this.strItemId))
                return false;

            return true;
        }
    };
}
