/*
 * Holds the scene's audio sources behind a static instance that other scripts call. Every
 * sound-effect method plays only when DataCtrl.isEffectSound equals 1. Idle music starts in Start
 * only when DataCtrl.isBGM equals 1. The idle and fever music methods check no setting, so their
 * callers must respect the BGM option.
 */
using UnityEngine;
using UnityEngine.Audio;

public class AudioManager : MonoBehaviour
{
    [HideInInspector]
    public static AudioManager audioManager;

    public AudioSource audioIdle;
    public AudioSource audioFever;
    public AudioSource effectHit;
    public AudioSource btnClickEffect;
    public AudioSource btnClick02Effect;
    public AudioSource btnOKEffect;
    public AudioSource btnNoEffect;
    public AudioSource btnPurchaseEffect;
    public AudioSource effectRefineSuccessEffect;
    public AudioSource effectRefineFailEffect;
    public AudioSource effectCoins;
    public AudioSource effectCoinMany;

    private void Awake()
    {
        // This is assigned in Awake, so scripts that use AudioManager.audioManager from their own
        // Start find it set, as long as this object is active when the scene loads.
        audioManager = this;
    }

    void Start()
    {
        // DataCtrl must already be initialized here, because this reads DataCtrl.dataCtrl.
        if(DataCtrl.dataCtrl.isBGM == 1)
        {
            AudioIdlePlay();
        }
    }

    public void btnClickEffectPlay()
    {
        // Any value other than 1 mutes the effect; the same check guards each effect method below.
        if(DataCtrl.dataCtrl.isEffectSound == 1)
        {
            btnClickEffect.Play();
        }
    }

    public void btnClick02EffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            btnClick02Effect.Play();
        }
    }

    public void btnOKEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            btnOKEffect.Play();
        }
    }

    public void btnNoEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            btnNoEffect.Play();
        }
    }

    public void btnPurchaseEffectPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            btnPurchaseEffect.Play();
        }
    }

    public void EffectCoinsPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            effectCoins.Play();
        }
    }

    public void EffectCoinManyPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            effectCoinMany.Play();
        }
    }

    public void EffectHitPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            effectHit.Play();
        }
    }

    public void EffectRefineSuccessPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            effectRefineSuccessEffect.Play();
        }
    }

    public void EffectRefineFailPlay()
    {
        if (DataCtrl.dataCtrl.isEffectSound == 1)
        {
            effectRefineFailEffect.Play();
        }
    }

    public void AudioIdlePause()
    {
        // Pause keeps the playback position, so AudioIdleUnPause resumes from the same point while
        // AudioIdlePlay restarts the clip.
        audioIdle.Pause();
    }

    public void AudioIdleUnPause()
    {
        audioIdle.UnPause();
    }

    public void AudioIdlePlay()
    {
        audioIdle.Play();
    }

    public void AudioIdleStop()
    {
        audioIdle.Stop();
    }

    public void AudioFeverPlay()
    {
        // Fever music does not stop idle music; callers pause or stop audioIdle themselves.
        audioFever.Play();
    }

    public void AudioFeverStop()
    {
        audioFever.Stop();
    }
}
