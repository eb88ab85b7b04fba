/*
 * Drives the EnhancedComics camera filter from four UI sliders. Each enable looks the filter up on
 * myCamera, sets dot size and smoothing, and writes the same colour and blood defaults into both
 * the filter and the sliders. Each slider method then copies one slider value into its filter
 * field, and ButtonReset writes the defaults to both again.
 */
using UnityEngine;
using UnityEngine.UI;

public class Paper_6_Controller : MonoBehaviour {

    public GameObject myCamera;
    private CameraFilterPack_Drawing_EnhancedComics drawing_comics;

    public Slider slider_color_R;
    public Slider slider_color_G;
    public Slider slider_color_B;
    public Slider slider_blood;

    private readonly float def_color_R = 0.34f;
    private readonly float def_color_G = 0.91f;
    private readonly float def_color_B = 0.79f;
    private readonly float def_blood = 1.0f;

    void OnEnable () {

        // Searches only myCamera; if the filter is absent this returns null, and every later
        // access here and in the slider methods throws.
        drawing_comics = myCamera.GetComponent<CameraFilterPack_Drawing_EnhancedComics> ();

        // These three values have no slider and ButtonReset leaves them alone, so they hold
        // whatever OnEnable set.
        drawing_comics.DotSize = 0.179f;
        drawing_comics._SmoothStart = 0.217f;
        drawing_comics._SmoothEnd = 0.38f;

        // OnEnable runs on every enable, so reopening this panel puts the filter and its sliders
        // back to defaults.
        drawing_comics._ColorR = def_color_R;
        drawing_comics._ColorG = def_color_G;
        drawing_comics._ColorB = def_color_B;
        drawing_comics._Blood = def_blood;

        slider_color_R.value = def_color_R;
        slider_color_G.value = def_color_G;
        slider_color_B.value = def_color_B;
        slider_blood.value = def_blood;

    }

    // Use this for initialization
    void Start () {
    }

    /// <summary>
    /// Reads drawing_comics, so it only works after OnEnable has assigned it.
    /// </summary>
    public void ColorRSlider () {
        drawing_comics._ColorR = slider_color_R.value;
    }

    public void ColorGSlider () {
        drawing_comics._ColorG = slider_color_G.value;
    }

    public void ColorBSlider () {
        drawing_comics._ColorB = slider_color_B.value;
    }

    public void BloodSlider () {
        drawing_comics._Blood = slider_blood.value;
    }

    public void ButtonReset () {
        // A chained assignment yields the assigned value, so both sides get the default; a slider
        // still clamps it to its own min and max.
        slider_color_R.value = drawing_comics._ColorR = def_color_R;
        slider_color_G.value = drawing_comics._ColorG = def_color_G;
        slider_color_B.value = drawing_comics._ColorB = def_color_B;
        slider_blood.value = drawing_comics._Blood = def_blood;
    }
}
