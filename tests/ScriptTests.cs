/*
 * Drives the host and the player loop as a user would, and checks what the project's scripts do:
 * the splash delay, the privacy text, and that the paper and comics panels pass slider values to
 * the camera filters and restore their defaults on reset and on reopening. xUnit makes a new
 * instance, and so a new Host, for each test, and its constructor takes over the static scene
 * builds. Each test loads a scene first, which clears the objects, but game time keeps running
 * from test to test.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The engine stand-in keeps one scene and one clock for the process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
    /// <summary>
    /// Output is discarded; the tests read the controllers and filters directly.
    /// </summary>
    readonly Host host = new Host(TextWriter.Null);

    Paper_Controller OpenPaper()
    {
        // A fresh Main build every time, so no slider or filter value carries over from an earlier
        // test.
        SceneManager.LoadScene("Main");
        host.Command("open paper");
        return (Paper_Controller)host.panels["paper"];
    }

    Paper_6_Controller OpenComics()
    {
        SceneManager.LoadScene("Main");
        host.Command("open comics");
        return (Paper_6_Controller)host.panels["comics"];
    }

    /// <summary>
    /// Read from the current camera on each use, because each Main build makes a new camera.
    /// </summary>
    CameraFilterPack_Drawing_Paper PaperFilter => host.camera.GetComponent<CameraFilterPack_Drawing_Paper>();
    CameraFilterPack_Drawing_EnhancedComics ComicsFilter => host.camera.GetComponent<CameraFilterPack_Drawing_EnhancedComics>();

    static void DragPaperSliders(Paper_Controller paper)
    {
        // Each value is inside its slider's range and differs from the default, so each set
        // changes the value and fires the listener.
        paper.slider_size.value = 0.0012f;
        paper.slider_correction.value = 3f;
        paper.slider_intensity.value = 0.5f;
    }

    void AssertPaperDefaults(Paper_Controller paper)
    {
        // Exact float equality; Fade_With_Original has no slider, yet it is expected at 0.85 as
        // well.
        Assert.Equal(new[] { 0.85f, 0.0008f, 2f, 1f },
            new[] { PaperFilter.Fade_With_Original, PaperFilter.Pencil_Size, PaperFilter.Pencil_Correction, PaperFilter.Intensity });
        Assert.Equal(new[] { 0.0008f, 2f, 1f },
            new[] { paper.slider_size.value, paper.slider_correction.value, paper.slider_intensity.value });
    }

    void AssertComicsColours(Paper_6_Controller comics, float[] expected)
    {
        Assert.Equal(expected, new[] { ComicsFilter._ColorR, ComicsFilter._ColorG, ComicsFilter._ColorB, ComicsFilter._Blood });
        Assert.Equal(expected, new[] { comics.slider_color_R.value, comics.slider_color_G.value, comics.slider_color_B.value, comics.slider_blood.value });
    }

    [Fact]
    public void Splash_loads_Main_after_two_seconds_of_game_time()
    {
        SceneManager.LoadScene("Splash");
        // Start runs in the first frame; eight frames make 1.75 s after it.
        for (var i = 0; i < 8; i++)
            PlayerLoop.RunFrame(0.25f);
        Assert.Null(host.camera);
        PlayerLoop.RunFrame(0.25f);
        Assert.NotNull(host.camera);
    }

    [Fact]
    public void Privacy_policy_sets_its_Text_on_Start()
    {
        SceneManager.LoadScene("Main");
        // Start can only run in the frame that open runs, because Live skips the panel while it is
        // inactive.
        host.Command("open privacy");
        Assert.StartsWith("This privacy policy", host.panels["privacy"].GetComponent<Text>().text);
    }

    [Fact]
    public void Paper_panel_takes_the_defaults_on_enable()
    {
        AssertPaperDefaults(OpenPaper());
    }

    [Fact]
    public void Paper_sliders_reach_the_filter_and_reset_restores_them()
    {
        var paper = OpenPaper();
        DragPaperSliders(paper);
        Assert.Equal(new[] { 0.0012f, 3f, 0.5f },
            new[] { PaperFilter.Pencil_Size, PaperFilter.Pencil_Correction, PaperFilter.Intensity });
        // Called directly, so nothing is printed and no frame runs.
        paper.ButtonReset();
        AssertPaperDefaults(paper);
    }

    [Fact]
    public void Paper_panel_opened_again_is_back_at_the_defaults()
    {
        var paper = OpenPaper();
        DragPaperSliders(paper);
        // Opening comics hides paper, so reopening paper sends OnEnable to it again.
        host.Command("open comics");
        host.Command("open paper");
        AssertPaperDefaults(paper);
    }

    [Fact]
    public void Comics_panel_takes_the_fixed_values_and_colour_defaults_on_enable()
    {
        var comics = OpenComics();
        // The host gives the panel no slider for these three filter fields.
        Assert.Equal(new[] { 0.179f, 0.217f, 0.38f }, new[] { ComicsFilter.DotSize, ComicsFilter._SmoothStart, ComicsFilter._SmoothEnd });
        AssertComicsColours(comics, new[] { 0.34f, 0.91f, 0.79f, 1f });
    }

    [Fact]
    public void Comics_sliders_reach_their_own_fields_and_reset_or_reopening_restores_them()
    {
        var comics = OpenComics();
        comics.slider_color_R.value = 0.1f;
        comics.slider_color_G.value = 0.2f;
        comics.slider_color_B.value = 0.3f;
        comics.slider_blood.value = 4f;
        AssertComicsColours(comics, new[] { 0.1f, 0.2f, 0.3f, 4f });
        comics.ButtonReset();
        AssertComicsColours(comics, new[] { 0.34f, 0.91f, 0.79f, 1f });
        comics.slider_color_R.value = 0.1f;
        host.Command("open paper");
        host.Command("open comics");
        AssertComicsColours(comics, new[] { 0.34f, 0.91f, 0.79f, 1f });
    }

    [Fact]
    public void A_camera_without_the_filter_makes_OnEnable_throw()
    {
        SceneManager.LoadScene("Main");
        ((Paper_Controller)host.panels["paper"]).myCamera = new GameObject("bare camera");
        ((Paper_6_Controller)host.panels["comics"]).myCamera = new GameObject("bare camera");
        // The bare cameras carry no filter, and SendMessage passes DoNotWrapExceptions, so the
        // NullReferenceException from opening reaches the test rather than a
        // TargetInvocationException.
        Assert.Throws<NullReferenceException>(() => host.Command("open paper"));
        // open was set to paper before the throw, so this command hides paper and then throws on
        // comics.
        Assert.Throws<NullReferenceException>(() => host.Command("open comics"));
    }
}
