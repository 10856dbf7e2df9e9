/*
 * A language button. It subscribes zmienJezyk to the static LangSkrC.zmienJezyk event in Awake,
 * then unsubscribes and destroys its object in Start. zmienJezyk maps ids 0 to 4 to flag sprites
 * and leaves other ids unchanged. OnClick spawns InstLang under Panel at unit scale.
 */
using UnityEngine;
public class btnLangg : MonoBehaviour {
	public	GameObject	InstLang	;
	public	Transform	Panel		;
	public	UISprite	MyFlag		;
	// Use this for initialization
	void Awake () {
		LangSkrC.zmienJezyk			+=	zmienJezyk;
	}
	void Start () {
		// Removing the handler before destroying keeps the static event from calling a destroyed
		// component.
		LangSkrC.zmienJezyk			-=	zmienJezyk;
		Destroy(gameObject);
	}
	
	void zmienJezyk(int id){
		if(id==0){
			MyFlag.spriteName		=	"Lang_Ang";
		}
		else if(id==1){
			MyFlag.spriteName		=	"Lang_Niemcy";
		}
		else if(id==2){
			MyFlag.spriteName		=	"Lang_Rosja";
		}
		else if(id==3){
			MyFlag.spriteName		=	"Lang_CHiny";
		}
		else if(id==4){
			MyFlag.spriteName		=	"Lang_PL";
		}
	}
	
	void OnClick(){
		GameObject	Inst			=	(GameObject)Instantiate(InstLang, Panel.position, Panel.rotation);
		if(Inst					!=	null){
			Inst.transform.parent	=	Panel;
			Inst.transform.localScale	=	new Vector3(1f,1f,1f);
		}
	}
}
