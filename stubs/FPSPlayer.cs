// Stand-in for the FPS kit's player: hit points that HealPlayer adds to.
public class FPSPlayer : UnityEngine.MonoBehaviour {
	public float hitPoints;
	public void HealPlayer (float amount) { hitPoints += amount; }
}
