/*
 * A MonoBehaviour whose Start and three public methods only write fixed messages through
 * SlotFramework.D.Log.
 */
namespace galdetra.Slot
{
	public class TestGameMaker : UnityEngine.MonoBehaviour
	{
		void Start()
		{
			SlotFramework.D.Log("TestGameMaker on Start");
		}

		public void test(int x)
		{
			SlotFramework.D.Log("TestGame make test called");
		}

		public void test2()
		{
			SlotFramework.D.Log("TestGame make test2 called");
		}
		
		public void test4()
		{
			SlotFramework.D.Log("TestGame make test4 called");
		}
	}
}
