/*
 * Shows or hides menu level entries according to purchases, and applies a purchased perk to the
 * player. Start runs once and enables Level2 and Level3 only when a DBManager instance exists and
 * the matching product is recorded as purchased. Update keeps checking the perk on every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using SIS;

public class LevelManagerMenu : MonoBehaviour {
    public GameObject Level2;
    public GameObject Level3;
    public FPSPlayer Hero;

    void Start() 
    {
        // Without a DBManager instance the purchase check is skipped and Level2 stays hidden.
        if (DBManager.GetInstance()!=null) {
                    if(!DBManager.isPurchased("dino1"))
                    {
                        Level2.SetActive(false);
                        Debug.Log("No Dino1");
                    }
                    else
                    {
                        Level2.SetActive(true);
                        Debug.Log("Dino1 Active");
                    }            
        } else {
             Level2.SetActive(false);
              Debug.Log("No DBManager");
        }

        // Same gate as for Level2, keyed on "dino2" for Level3.
        if (DBManager.GetInstance()!=null) {
                    if(!DBManager.isPurchased("dino2"))
                    {
                        Level3.SetActive(false);
                        Debug.Log("NO Dino2");
                    }
                    else
                    {
                        Level3.SetActive(true);
                        Debug.Log("Dino2 Active");
                    }            
        } else {
             Level3.SetActive(false);
              Debug.Log("No DBManager");
        }
    }

    void Update () 
    {
        // Runs every frame, so while "no_damage" is purchased HealPlayer(10) is called once per
        // frame.
        if (DBManager.GetInstance()!=null) {
                    if(!DBManager.isPurchased("no_damage"))
                    {
                       Debug.Log("Damage Normal");
                                           
                    }
                    else
                    {
                       Hero.HealPlayer(10);
                    }            
        } else {
           Debug.Log("Damage Normal");
        }
    }
}
