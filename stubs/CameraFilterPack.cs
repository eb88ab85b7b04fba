// Stand-in for two third-party camera image effects (a renderer, not rebuilt): they hold the values
// this project's scripts set and draw nothing.
using UnityEngine;

public class CameraFilterPack_Drawing_Paper : MonoBehaviour
{
    public float Fade_With_Original;
    public float Pencil_Size;
    public float Pencil_Correction;
    public float Intensity;
}

public class CameraFilterPack_Drawing_EnhancedComics : MonoBehaviour
{
    public float DotSize;
    public float _SmoothStart;
    public float _SmoothEnd;
    public float _ColorR;
    public float _ColorG;
    public float _ColorB;
    public float _Blood;
}
