/*
 * Swaps the background music while this object is active: enabling it plays fever music and pauses
 * idle music, and disabling it reverses both, but only when isBGM is 1.
 */
using UnityEngine;

public class FeverMusic : MonoBehaviour
{
    private void OnEnable() 
    {
        if (DataCtrl.dataCtrl.isBGM == 1)
        {
            AudioManager.audioManager.AudioFeverPlay();
            AudioManager.audioManager.AudioIdlePause();       
        }
    }

    private void OnDisable() 
    {
        if (DataCtrl.dataCtrl.isBGM == 1)
        {
            AudioManager.audioManager.AudioFeverStop();
            AudioManager.audioManager.AudioIdleUnPause();     
        }
    }
}
