/*
 * Keeps the level number, and save_progress marks the next one: level 3 sets "level4" to 1.
 */
using UnityEngine;

public class Save_score : MonoBehaviour {

    public int current_lvl;
    public bool level_comp, level_failed;

    public void save_progress () { PlayerPrefs.SetInt("level" + (current_lvl + 1), 1); }
}
