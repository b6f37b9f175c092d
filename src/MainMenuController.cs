using UnityEngine;

public class MainMenuController : MonoBehaviour
{
    // Set in the scene: the panel where the player picks a game mode.
    public GameObject modeSelectionPanel;

    public void SelectMode()
    {
        this.modeSelectionPanel.SetActive(true);
    }
}
