// Part of the game-server stand-in: the accounts it keeps in memory (a guest per device id, or a
// Facebook id), each with its session token, coins and level. Nothing is stored on disk.
using System;
using System.Collections.Generic;
using System.Linq;

namespace GameServer
{
    public partial class User
    {
        public long Uid;
        public string Key;       // "udid:<id>" or "fb:<id>"
        public string Token;     // current session, handed out by the join
        public long Coin = 1000000;
        public int Level = 1;
        public long Exp;
        public long MinLevelExp { get { return (Level - 1) * 1000000L; } }
        public long MaxLevelExp { get { return Level * 1000000L; } }

        /// Adds experience for a bet and raises the level as it passes each step.
        public void AddExp(long bet) { Exp += bet; while (Exp >= MaxLevelExp) Level++; }
    }

    public class Users
    {
        readonly Dictionary<string, User> m_byKey = new Dictionary<string, User>();
        long m_nextUid = 100001;

        /// The account of a join: by Facebook id if given, else by device id; a new session token each time.
        public User Join(string udid, string fbid)
        {
            lock (m_byKey)
            {
                string key = !string.IsNullOrEmpty(fbid) ? "fb:" + fbid : "udid:" + udid;
                if (!m_byKey.TryGetValue(key, out User u)) m_byKey[key] = u = new User { Uid = m_nextUid++, Key = key };
                u.Token = Guid.NewGuid().ToString("N");
                return u;
            }
        }

        public User Find(long uid) { lock (m_byKey) return m_byKey.Values.FirstOrDefault(u => u.Uid == uid); }

        /// Ends every session (the next request with an old token is answered "session expired").
        public void ExpireSessions() { lock (m_byKey) foreach (User u in m_byKey.Values) u.Token = Guid.NewGuid().ToString("N"); }
    }
}
