// The start: plays the engine's part for the shop scripts and nothing more.
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

// Awake sets each Instance; purchases read AdsManager.Instance, so both run first.
new AdsManager().SendMessage("Awake");
new Purchaser().SendMessage("Awake");
Store.prices["unlockallchrs"] = "$1.99";
Store.prices["noads"] = "$0.99";
// Runs after the prices are set, since Start copies Store.prices into PlayerPrefs.
Purchaser.Instance.SendMessage("Start");
var store = new GetPricesofStore { text_cost = new[] { new Text(), new Text(), new Text() }, Btn_store = new[] { new Button(), new Button(), new Button() } };
store.SendMessage("Start");
foreach (var label in store.text_cost)
	MonoBehaviour.print(label.text);
store.BuyProduct(6);
// A missing or non-numeric first argument throws here.
Modules.scorePlayer = float.Parse(args[0]);
new BestScoreForLeaderBoard().SendMessage("OnEnable");
MonoBehaviour.print("Best score: " + PlayerPrefs.GetInt("highestScoreLeader"));
