// The host's part, which the Unity player plays on a device: it lists and builds the scenes, runs
// the player loop, and turns typed commands into a user's touches on the open panel.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Host
{
    /// <summary>
    /// One frame of game time at 60 frames a second; each open command runs one such frame.
    /// </summary>
    const float frameTime = 1f / 60;

    /// <summary>
    /// Set only by BuildMain, so it stays null until Main is built; Main polls it to know when the
    /// splash is over.
    /// </summary>
    public GameObject camera;
    public readonly Dictionary<string, MonoBehaviour> panels = new Dictionary<string, MonoBehaviour>();
    readonly Dictionary<string, MonoBehaviour> filters = new Dictionary<string, MonoBehaviour>();
    readonly TextWriter output;
    string open;

    public Host(TextWriter output)
    {
        this.output = output;
        // These settings are static, so the newest Host replaces both entries and gets every later
        // scene build.
        SceneManager.buildSettings["Splash"] = BuildSplash;
        SceneManager.buildSettings["Main"] = BuildMain;
    }

    static void Main()
    {
        var host = new Host(Console.Out);
        SceneManager.LoadScene("Splash");
        // Runs frames until a script loads Main; if none does, the loop never ends.
        while (host.camera == null)
            PlayerLoop.RunFrame(frameTime);
        string line;
        while ((line = Console.ReadLine()) != null)
            host.Command(line);
    }

    void BuildSplash()
    {
        new GameObject("Splash").AddComponent<Splash>();
        output.WriteLine("scene: Splash");
    }

    void BuildMain()
    {
        camera = new GameObject("Main Camera");
        // LoadScene has already cleared the old objects, so a name kept from the last build would
        // point at a removed panel.
        open = null;

        // The camera and sliders are set while the panel is still inactive, so they are in place
        // when open sends OnEnable.
        var paper = Panel<Paper_Controller>("paper", camera.AddComponent<CameraFilterPack_Drawing_Paper>());
        paper.myCamera = camera;
        // Each slider starts at 0, and its range clamps later sets: here 0 to 0.002, so a set of
        // 0.003 becomes 0.002.
        paper.slider_size = NewSlider(0f, 0.002f, 0f, paper.PencilSizeSlider);
        paper.slider_correction = NewSlider(0f, 4f, 0f, paper.PencilCorrectionSlider);
        paper.slider_intensity = NewSlider(0f, 1f, 0f, paper.PencilIntensitySlider);

        var comics = Panel<Paper_6_Controller>("comics", camera.AddComponent<CameraFilterPack_Drawing_EnhancedComics>());
        comics.myCamera = camera;
        comics.slider_color_R = NewSlider(0f, 1f, 0f, comics.ColorRSlider);
        comics.slider_color_G = NewSlider(0f, 1f, 0f, comics.ColorGSlider);
        comics.slider_color_B = NewSlider(0f, 1f, 0f, comics.ColorBSlider);
        comics.slider_blood = NewSlider(0f, 10f, 0f, comics.BloodSlider);

        // Privacy gets no filter, so Print shows the text of this Text component instead of slider
        // values.
        Panel<PrivacyPolicy>("privacy", null).gameObject.AddComponent<Text>();
        output.WriteLine("scene: Main");
    }

    T Panel<T>(string name, MonoBehaviour filter) where T : MonoBehaviour, new()
    {
        var panel = new GameObject(name);
        // Made inactive before AddComponent, so the controller gets OnEnable on its first open
        // rather than now.
        panel.SetActive(false);
        var controller = panel.AddComponent<T>();
        panels[name] = controller;
        if (filter != null)
            filters[name] = filter;
        return controller;
    }

    static Slider NewSlider(float minValue, float maxValue, float value, Action listener)
    {
        // The range is set before the value, so the value is clamped to it; 0 equals the initial
        // value, so no event fires.
        var slider = new Slider { minValue = minValue, maxValue = maxValue, value = value };
        // The new value is dropped here; the controller method is called with no arguments.
        slider.onValueChanged.AddListener(_ => listener());
        return slider;
    }

    public void Command(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var command = words.FirstOrDefault();
        // Checked first, because set and reset index panels by open, which throws on a null key.
        if ((command == "set" || command == "reset") && open == null)
        {
            output.WriteLine("no panel is open");
            return;
        }
        if (command == "open" && words.Length == 2)
        {
            if (!panels.ContainsKey(words[1]))
            {
                output.WriteLine("unknown panel: " + words[1]);
                return;
            }
            if (open != null)
                panels[open].gameObject.SetActive(false);
            open = words[1];
            // Showing sends OnEnable to the panel's components; the frame then runs Start on
            // components not yet started and resumes due coroutines.
            panels[open].gameObject.SetActive(true);
            PlayerLoop.RunFrame(frameTime);
        }
        else if (command == "set" && words.Length == 3)
        {
            // A missing public field, or one that does not hold a Slider, gives null; for example,
            // set nosuch 1 ends in the message below.
            var slider = panels[open].GetType().GetField(words[1])?.GetValue(panels[open]) as Slider;
            if (slider == null)
            {
                output.WriteLine("unknown slider on " + open + ": " + words[1]);
                return;
            }
            // Invariant culture, so '.' is the decimal point on every locale.
            if (!float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
            {
                output.WriteLine("not a number: " + words[2]);
                return;
            }
            // The setter clamps the value and calls the listener only on a change; no frame runs.
            slider.value = value;
        }
        else if (command == "reset" && words.Length == 1)
        {
            var reset = panels[open].GetType().GetMethod("ButtonReset");
            if (reset == null)
            {
                output.WriteLine("no reset button on " + open);
                return;
            }
            reset.Invoke(panels[open], null);
        }
        else
        {
            output.WriteLine("unknown command: " + line);
            return;
        }
        Print();
    }

    void Print()
    {
        var panel = panels[open];
        if (!filters.TryGetValue(open, out var filter))
        {
            output.WriteLine(panel.GetComponent<Text>().text);
            return;
        }
        // Each public Slider field of the controller, then each public float field of the filter,
        // including ones no slider sets, as name=value on one line.
        var sliders = panel.GetType().GetFields().Where(f => f.FieldType == typeof(Slider))
            .Select(f => f.Name + "=" + ((Slider)f.GetValue(panel)).value.ToString(CultureInfo.InvariantCulture));
        var values = filter.GetType().GetFields().Where(f => f.FieldType == typeof(float))
            .Select(f => f.Name + "=" + ((float)f.GetValue(filter)).ToString(CultureInfo.InvariantCulture));
        output.WriteLine(string.Join(" ", sliders.Concat(values)));
    }
}
