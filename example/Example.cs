// The engine's part: a scene with an AdsScript.
class Example
{
	static void Main () {
		AdsScript ads = new AdsScript ();
		ads.SendMessage ("Awake");
		ads.SendMessage ("Start");
		System.Threading.Thread.Sleep (3000);
		ads.SendMessage ("OnDestroy");
	}
}
