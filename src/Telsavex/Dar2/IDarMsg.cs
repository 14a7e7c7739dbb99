/*
 * Declares a message with an id and a name, saving to and loading from JSON, and a factory for new
 * instances.
 */
using System.Net.Json;

namespace Telsavex.Dar2
{
	public interface IDarMsg
	{
		uint GetMessageId();

		string GetMessageName();

		bool SaveJSON( JsonCollection Json_root );

		bool LoadJSON( string strJsonFormat );

		IDarMsg NewInstance();
	}
}
