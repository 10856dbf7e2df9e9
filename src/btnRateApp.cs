/*
 * Rate-app button that opens a review prompt through Prime31 EtceteraAndroid, with its text chosen
 * by the menu's WybranyJezyk index, then calls resetAskForReview.
 */
using UnityEngine;
 using System;

[Serializable]
public class btnRateApp : MonoBehaviour {
		// Use this for initialization
		public virtual void Start () {
		// The object is destroyed as soon as it starts, removing the button from the scene.
		Destroy(gameObject);
		}
		
		public virtual void OnClick () {
		// Index 0 gives English, 1 German, 2 Russian, 3 Chinese and 4 Polish text; any other index
		// shows no prompt.
		if(Org.instance.ObslMenuS.WybranyJezyk == 0){
		Prime31.EtceteraAndroid.askForReviewNow( "Do you like this game?", "Please rate so we can keep the free updates coming" );
		Prime31.EtceteraAndroid.resetAskForReview();
		}
		else if(Org.instance.ObslMenuS.WybranyJezyk == 1){
		Prime31.EtceteraAndroid.askForReviewNow( "Gefällt Dir dieses Spiel?", "Wenn ja, bitte bewerte es, sodass wir weiterhin kostenlose Updates veröffentlichen können." );
		Prime31.EtceteraAndroid.resetAskForReview();
		}
		else if(Org.instance.ObslMenuS.WybranyJezyk == 2){
		Prime31.EtceteraAndroid.askForReviewNow( "Вам понравилась эта игра?", "Если да, оцените его, чтобы наши обновления оставались бесплатными." );
		Prime31.EtceteraAndroid.resetAskForReview();
		}
		else if(Org.instance.ObslMenuS.WybranyJezyk == 3){
		Prime31.EtceteraAndroid.askForReviewNow( "你喜欢这个游戏吗？", "如果喜欢，请到 Google Play 做评价，那样我们便可以继续提供免费的更新。" );
		Prime31.EtceteraAndroid.resetAskForReview();
		}
		else if(Org.instance.ObslMenuS.WybranyJezyk == 4){
		Prime31.EtceteraAndroid.askForReviewNow( "Lubisz naszą grę?", "Jeśli spodobała Ci się nasza gra, prosimy oceń ją. Stale pracujemy nad jej ulepszaniem." );
		Prime31.EtceteraAndroid.resetAskForReview();
		}
		
		}
}
