/*
 * Opens an overlay panel for each of three buttons on the middle layer: StopButton shows StopBar,
 * WinButton shows PassBar and FallButton shows FallBar.
 */
using UnityEngine;

public class GameBar : BasePanel
{
    protected override void OnClick(string btnName)
    {
        // Nothing is hidden here, so GameBar stays shown beneath whichever panel opens.
        if (btnName == "StopButton")
        {
            UIManager.GetInstance().ShowPanel<StopBar>("StopBar", E_UI_Layer.Mid);
        }
        if (btnName == "WinButton")
        {
            UIManager.GetInstance().ShowPanel<PassBar>("PassBar", E_UI_Layer.Mid);
        }
        if (btnName == "FallButton")
        {
            UIManager.GetInstance().ShowPanel<FallBar>("FallBar", E_UI_Layer.Mid);
        }
    }
}
