/*
 * Drives the Paper camera filter from three UI sliders. Each enable fetches the filter from
 * myCamera, fixes its fade at 0.85, and writes pencil size, correction and intensity defaults into
 * both filter and sliders; slider methods then copy values across, and ButtonReset restores the
 * defaults.
 */
using UnityEngine;
using UnityEngine.UI;

public class Paper_Controller : MonoBehaviour {

    public GameObject myCamera;
    private CameraFilterPack_Drawing_Paper drawing_paper;

    public Slider slider_size;
    public Slider slider_correction;
    public Slider slider_intensity;

    private readonly float def_size = 0.0008f;
    private readonly float def_correction = 2.0f;
    private readonly float def_intensity = 1.0f;

    void OnEnable () {

        // Returns null if myCamera lacks the filter, making every later access throw.
        drawing_paper = myCamera.GetComponent<CameraFilterPack_Drawing_Paper> ();
        // No slider or reset touches this, so it stays 0.85.
        drawing_paper.Fade_With_Original = 0.85f;

        drawing_paper.Pencil_Size = def_size;
        drawing_paper.Pencil_Correction = def_correction;
        drawing_paper.Intensity = def_intensity;

        slider_size.value = def_size;
        slider_correction.value = def_correction;
        slider_intensity.value = def_intensity;
    }

    // Use this for initialization
    void Start () {

	}

    public void PencilSizeSlider () {
        drawing_paper.Pencil_Size = slider_size.value;
    }

    public void PencilCorrectionSlider () {
        drawing_paper.Pencil_Correction = slider_correction.value;
    }

    public void PencilIntensitySlider () {
        drawing_paper.Intensity = slider_intensity.value;
    }

    public void ButtonReset () {
        // A slider clamps to its range, so a 0.0008 default may display differently than the
        // filter holds.
        slider_size.value = drawing_paper.Pencil_Size = def_size;
        slider_correction.value = drawing_paper.Pencil_Correction = def_correction;
        slider_intensity.value = drawing_paper.Intensity = def_intensity;
    }
}
