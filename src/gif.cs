using UnityEngine;

public class gif : MonoBehaviour {
	public Texture[] pictureArray;
	private Texture picture;

	private int delay;
	private int count;
	void  Start (){
		//Install the wanted gif images into the textures in the inspector;
	}
	
	void  Update (){
		
	}
	void OnGUI()
	{
		delay++;
		if (delay % 20 == 0) {//change picture every 20 calls
			count++;
			if(count == pictureArray.Length) count = 0;
			picture = pictureArray[count];
			delay = 0;
		}
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), picture);
	}
}
