/*
 * Bridges Unity to the running Android activity: a static constructor creates one persistent host
 * object holding the shared instance, and each public method fetches UnityPlayer's current
 * activity and calls a Java method on it by name.
 */
using UnityEngine;


public class ADController : MonoBehaviour {
	public static ADController instance;
	//任何函数执行之前都会先执行静态方法

	static ADController(){
		Debug.Log("初始化");
		GameObject go=new GameObject("AndroidObj");
		// Keeps the host object alive across scene loads, so instance stays valid.
		DontDestroyOnLoad(go);
		instance=go.AddComponent<ADController>();
	}

	/// <summary>
	/// 普通插屏
	/// </summary>
	public void ShowChaPing(){
		Debug.Log("一个普通的插屏");
		// The using blocks release the Java references after each call, so the activity is looked
		// up again every time.
		using(AndroidJavaClass androidJc=new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject activity = androidJc.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				activity.Call("Move");
			}
		}
	}
	public void YinSi(){
		Debug.Log("隐私政策");
		using(AndroidJavaClass androidJc=new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject activity = androidJc.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				activity.Call("Yinsi");
			}
		}
	}

	public void KeFu(){
		Debug.Log("联系客服或者更多精彩");
		using(AndroidJavaClass androidJc=new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject activity = androidJc.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				activity.Call("Kefu");
			}
		}
	}

    public void GameVideo()
    {
        Debug.Log("视频广告");
        using (AndroidJavaClass androidJc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject activity = androidJc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                // Call without a type argument returns no value to C#, so this only forwards the
                // request.
                activity.Call("RewardBuyCar");
            }
        }
    }

}
