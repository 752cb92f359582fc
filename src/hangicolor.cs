/*
 * Applies the saved body, rim and glass colour choices to three materials when the scene starts.
 * Each of the keys bodycolorsec, rimscolorsec and camcolorsec holds an index from 1 to 12. That
 * index is matched against a fixed table of colours, and the result is written to arabarengi,
 * cantrengi or camrengi. Setting Material.color changes the shared material, so every renderer
 * that uses it shows the new colour. Choices saved later take effect only on the next Start.
 */
using UnityEngine;

public class hangicolor : MonoBehaviour {
	public Material arabarengi;
	public Material cantrengi;
	public Material camrengi;


	// Use this for initialization
	void  Start (){
		// The key is read again for each comparison, but the value does not change in between, so
		// at most one branch runs. For example, bodycolorsec 3 sets arabarengi to (0, 0.337,
		// 0.059, 1). Any value outside 1 to 12, including the 0 that GetInt returns for a missing
		// key, leaves the material's current colour.
		if(PlayerPrefs.GetInt("bodycolorsec")==1)
			arabarengi.color = new Color(0.329411773f,0.003921569f,0.003921569f,1);
		if(PlayerPrefs.GetInt("bodycolorsec")==2)
			arabarengi.color = new Color(0.03529412f,0.003921569f,0.2f,1f);
		if(PlayerPrefs.GetInt("bodycolorsec")==3)
			arabarengi.color= new Color(0,0.3372549f,0.05882353f,1f);
		if(PlayerPrefs.GetInt("bodycolorsec")==4)
			arabarengi.color = new Color(0.654902f,0.258823544f,0.6117647f,1f);
		if(PlayerPrefs.GetInt("bodycolorsec")==5)
			arabarengi.color = new Color(0.603921592f,0.396078438f,0.023529412f,1f);
		if(PlayerPrefs.GetInt("bodycolorsec")==6)
			arabarengi.color = new Color(0.3254902f,0.5058824f,0.31764707f,1f);
		if(PlayerPrefs.GetInt("bodycolorsec")==7)
			arabarengi.color = new Color(0.6627451f,0.6627451f,0.6627451f,1f);
		if(PlayerPrefs.GetInt("bodycolorsec")==8)
			arabarengi.color = new Color(0.07450981f,0.07450981f,0.07450981f,1f);
		// Body entries 9 to 12 use the same colour values as rim and glass entries 9 to 12, while
		// body entries 1 to 8 differ from theirs.
		if(PlayerPrefs.GetInt("bodycolorsec")==9)
			arabarengi.color = new Color(0.996078432f,0.278431386f,0.043137256f,1f);
		if(PlayerPrefs.GetInt("bodycolorsec")==10)
			arabarengi.color = new Color(0.043137256f,0.996078432f,0.850980401f,1f);
		if(PlayerPrefs.GetInt("bodycolorsec")==11)
			arabarengi.color = new Color(0.27450982f,0.28627452f,0.3764706f,1f);
		if(PlayerPrefs.GetInt("bodycolorsec")==12)
			arabarengi.color = new Color(0.972549f,0.91764706f,0.32156864f,1f);


		// The rim table repeats the glass table below entry for entry, so the same index gives
		// rims and glass the same colour.
		if(PlayerPrefs.GetInt("rimscolorsec")==1)
			cantrengi.color = new Color(1f,0f,0f,1f);
		if(PlayerPrefs.GetInt("rimscolorsec")==2)
			cantrengi.color = new Color(0.117647059f,0f,1f,1f);
		if(PlayerPrefs.GetInt("rimscolorsec")==3)
			cantrengi.color = new Color(0.2f,1f,0f,1f);
		if(PlayerPrefs.GetInt("rimscolorsec")==4)
			cantrengi.color = new Color(0.960784376f,0.360784322f,1f,1f);
		if(PlayerPrefs.GetInt("rimscolorsec")==5)
			cantrengi.color = new Color(1f,0.764705896f,0f,1f);
		if(PlayerPrefs.GetInt("rimscolorsec")==6)
			cantrengi.color = new Color(0.6156863f,0.9843137f,0f,1f);
		if(PlayerPrefs.GetInt("rimscolorsec")==7)
			cantrengi.color = new Color(0.6627451f,0.6627451f,0.6627451f,1f);
		if(PlayerPrefs.GetInt("rimscolorsec")==8)
			cantrengi.color = new Color(0.23529412f,0.23529412f,0.23529412f,1f);
		if(PlayerPrefs.GetInt("rimscolorsec")==9)
			cantrengi.color = new Color(0.996078432f,0.278431386f,0.043137256f,1f);
		if(PlayerPrefs.GetInt("rimscolorsec")==10)
			cantrengi.color = new Color(0.043137256f,0.996078432f,0.850980401f,1f);
		if(PlayerPrefs.GetInt("rimscolorsec")==11)
			cantrengi.color = new Color(0.27450982f,0.28627452f,0.3764706f,1f);
		if(PlayerPrefs.GetInt("rimscolorsec")==12)
			cantrengi.color = new Color(0.972549f,0.91764706f,0.32156864f,1f);


		// Changing one colour here without changing the matching rim entry makes the two tables
		// give different colours for the same index.
		if(PlayerPrefs.GetInt("camcolorsec")==1)
			camrengi.color = new Color(1f,0f,0f,1f);
		if(PlayerPrefs.GetInt("camcolorsec")==2)
			camrengi.color = new Color(0.117647059f,0f,1f,1f);
		if(PlayerPrefs.GetInt("camcolorsec")==3)
			camrengi.color = new Color(0.2f,1f,0f,1f);
		if(PlayerPrefs.GetInt("camcolorsec")==4)
			camrengi.color = new Color(0.960784376f,0.360784322f,1f,1f);
		if(PlayerPrefs.GetInt("camcolorsec")==5)
			camrengi.color = new Color(1f,0.764705896f,0f,1f);
		if(PlayerPrefs.GetInt("camcolorsec")==6)
			camrengi.color = new Color(0.6156863f,0.9843137f,0f,1f);
		if(PlayerPrefs.GetInt("camcolorsec")==7)
			camrengi.color = new Color(0.6627451f,0.6627451f,0.6627451f,1f);
		if(PlayerPrefs.GetInt("camcolorsec")==8)
			camrengi.color = new Color(0.23529412f,0.23529412f,0.23529412f,1f);
		if(PlayerPrefs.GetInt("camcolorsec")==9)
			camrengi.color = new Color(0.996078432f,0.278431386f,0.043137256f,1f);
		if(PlayerPrefs.GetInt("camcolorsec")==10)
			camrengi.color = new Color(0.043137256f,0.996078432f,0.850980401f,1f);
		if(PlayerPrefs.GetInt("camcolorsec")==11)
			camrengi.color = new Color(0.27450982f,0.28627452f,0.3764706f,1f);
		if(PlayerPrefs.GetInt("camcolorsec")==12)
			camrengi.color = new Color(0.972549f,0.91764706f,0.32156864f,1f);

	}
	
	// Update is called once per frame
	void  Update (){
		
	}
}
