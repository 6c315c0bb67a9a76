/*
 * Shows a fading loading screen while a scene loads in the background. LevelYukle creates one
 * shared instance from the LoadingEkrani resource prefab, keeps it alive across scene changes, and
 * starts the load with activation held back. Update fades the panel, text and image in during
 * loading and lets the scene activate once the image is fully opaque. After the load completes, it
 * fades them out and hides the screen.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoadingEkrani : MonoBehaviour
{
    private static LoadingEkrani instance;
    public Image panel;
    public Image resim;
    public Text yazi;
    private AsyncOperation loadingIslemi;
    public float animasyonHizi=1.25f;
   public static void LevelYukle(string levelAdi)
    {
        if (instance==null)
        {
            instance = Instantiate(Resources.Load<GameObject> ("LoadingEkrani")).GetComponent<LoadingEkrani>();
            // Keeping this object through scene loads lets the overlay survive the switch it
            // starts, and later calls reuse the same instance.
            DontDestroyOnLoad(instance.gameObject);

        }
        instance.gameObject.SetActive(true);
        instance.loadingIslemi = SceneManager.LoadSceneAsync(levelAdi);
        // Holding activation keeps isDone false and progress at 0.9 until Update allows it, so the
        // fade-in always finishes before the scene changes.
        instance.loadingIslemi.allowSceneActivation = false;
    }

    private void Awake()
    {
        // Awake runs during Instantiate, before loadingIslemi is set, so all three graphics start
        // fully transparent.
        Color panelrengi= panel.color;
        panelrengi.a = 0;
        panel.color = panelrengi;

        panelrengi=yazi.color;
        panelrengi.a = 0;
        yazi.color = panelrengi;
        
   
        panelrengi=resim.color;
        panelrengi.a = 0;
        resim.color = panelrengi;
    }

    void Update()
    {
        // While activation is held, this text stops at 90.
        yazi.text = "Loading.. % " + (loadingIslemi.progress * 100).ToString("f0");

        if (loadingIslemi.isDone)
        {
             Color panelrengi = panel.color;

          panelrengi.a -=  animasyonHizi * Time.deltaTime ;
          panel.color = panelrengi;
                    
          panelrengi =yazi.color;
          panelrengi.a -= animasyonHizi * Time.deltaTime;
          yazi.color =panelrengi;
           
           panelrengi =resim.color;
          panelrengi.a -= animasyonHizi * Time.deltaTime;
          resim.color =panelrengi;
          
          // Only the image's alpha is tested. At animasyonHizi 1.25, fading a fully opaque screen
          // takes 0.8 seconds.
          if (panelrengi.a<=0)
            {
               gameObject.SetActive(false);
            }
        }
        else
        {
            Color panelrengi=panel.color;
            panelrengi.a +=  animasyonHizi * Time.deltaTime;
            panel.color =panelrengi;

            panelrengi=yazi.color;
            panelrengi.a +=  animasyonHizi * Time.deltaTime;
            yazi.color =panelrengi;
            
            panelrengi=resim.color;
            panelrengi.a +=  animasyonHizi * Time.deltaTime;
            resim.color =panelrengi;
            
             // When the image reaches full opacity, the held scene is released; at the default
             // speed this takes 0.8 seconds.
             if (panelrengi.a >= 1)
            {
               loadingIslemi.allowSceneActivation =true;
            }
        }

    }


}
