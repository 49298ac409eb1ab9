// Stand-in for Unity's UI Image, not the real engine: it holds fillAmount and draws nothing.
namespace UnityEngine.UI
{
	public class Image {
		public float fillAmount;
	}
}
