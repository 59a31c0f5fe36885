/*
 * Stores a direction value and three result panels, each made visible by its own method.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {

    public float direction;
    public GameObject level_comp, level_failed, game_comp;

    public void init_level_comp () { level_comp.SetActive(true); }
    public void init_level_failed () { level_failed.SetActive(true); }
    public void init_game_comp () { game_comp.SetActive(true); }
}
