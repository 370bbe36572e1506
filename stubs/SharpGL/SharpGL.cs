// Stand-in for the SharpGL library (and the maker's GridElement / ArcBallEffect from its arcball
// sample), which can't be had here. No renderer is rebuilt: the types only keep what
// Rallefen3DForm gives them (scene tree, camera, grid data, arcball input) so its code runs.
// SceneControl raises OpenGLInitialized once its handle exists and paints a plain background.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SharpGL.SceneGraph;

namespace SharpGL
{
    public enum RenderContextType { DIBSection }

    public enum RenderTrigger { TimerBased }

    /// <summary>Control that holds a Scene.</summary>
    public class SceneControl : Control, ISupportInitialize
    {
        private bool initialized;

        public SceneControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Black;
        }

        public Scene Scene { get; } = new Scene();
        public bool DrawFPS { get; set; }
        public RenderContextType RenderContextType { get; set; }
        public RenderTrigger RenderTrigger { get; set; }

        /// <summary>Raised once, when the control's handle is first created.</summary>
        public event EventHandler OpenGLInitialized;

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (initialized)
                return;
            initialized = true;
            OpenGLInitialized?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, "3D view needs OpenGL (not available)", Font,
                ClientRectangle, Color.Gray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}

namespace SharpGL.SceneGraph
{
    using SharpGL.SceneGraph.Cameras;
    using SharpGL.SceneGraph.Core;

    public class Vertex
    {
        public Vertex(float x, float y, float z) { X = x; Y = y; Z = z; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
    }

    public class Scene
    {
        /// <summary>Root of the scene tree.</summary>
        public SceneElement SceneContainer { get; } = new SceneElement { Name = "Scene Container" };
        public bool RenderBoundingVolumes { get; set; } = true;
        public Camera CurrentCamera { get; set; } = new LookAtCamera();
    }
}

namespace SharpGL.SceneGraph.Cameras
{
    public abstract class Camera
    {
        public float Near { get; set; } = 0.5f;
        public float Far { get; set; } = 300f;
    }

    public class LookAtCamera : Camera
    {
        public Vertex Position { get; set; } = new Vertex(-10, -10, -10);
        public Vertex Target { get; set; } = new Vertex(0, 0, 0);
        public Vertex UpVector { get; set; } = new Vertex(0, 0, 1);
    }
}

namespace SharpGL.SceneGraph.Core
{
    using SharpGL.SceneGraph.Effects;

    public class SceneElement
    {
        public string Name { get; set; }
        public List<SceneElement> Children { get; } = new List<SceneElement>();
        public List<Effect> Effects { get; } = new List<Effect>();

        public void AddChild(SceneElement child)
        {
            Children.Add(child);
        }

        public void RemoveChild(SceneElement child)
        {
            Children.Remove(child);
        }

        public void AddEffect(Effect effect)
        {
            Effects.Add(effect);
        }
    }

    /// <summary>Arcball input: bounds, last pointer position and zoom scale.</summary>
    public class ArcBall
    {
        public float Scale { get; set; } = 1f;
        public SizeF Bounds { get; private set; }
        public Point LastPoint { get; private set; }

        public void SetBounds(float width, float height) { Bounds = new SizeF(width, height); }
        public void MouseDown(int x, int y) { LastPoint = new Point(x, y); }
        public void MouseMove(int x, int y) { LastPoint = new Point(x, y); }
    }
}

namespace SharpGL.SceneGraph.Effects
{
    using SharpGL.SceneGraph.Core;

    public abstract class Effect
    {
    }

    public class ArcBallEffect : Effect
    {
        /// <param name="eyeX">Camera position, target and up vector, as given to the camera (unused: no view is drawn).</param>
        public ArcBallEffect(float eyeX, float eyeY, float eyeZ, float targetX, float targetY, float targetZ,
            float upX, float upY, float upZ)
        {
        }

        public ArcBall ArcBall { get; } = new ArcBall();
    }
}

namespace SharpGL.SceneGraph.Primitives
{
    using SharpGL.SceneGraph.Core;

    public class Folder : SceneElement
    {
        public Folder() { Name = "Folder"; }
    }

    /// <summary>
    /// Surface of w × h raw values coloured through the palette. Keeps the latest data and
    /// smoothing grade. is_update is set by the owner while it swaps the grid.
    /// </summary>
    public class GridElement : SceneElement
    {
        public bool is_update;

        public GridElement(int w, int h, short[] data, global::UVCManage.BGR_PIXEL[] palette)
        {
            Name = "Grid";
            Palette = palette;
            GridInit(w, h, data);
        }

        public int GridWidth { get; private set; }
        public int GridHeight { get; private set; }
        public short[] Data { get; private set; }
        public global::UVCManage.BGR_PIXEL[] Palette { get; private set; }
        /// <summary>The 3D smoothing grade of the last UpdateGLPar.</summary>
        public int Smooth { get; private set; }

        public void GridInit(int w, int h, short[] data)
        {
            GridWidth = w;
            GridHeight = h;
            Data = data;
        }

        public void UpdateGLPar(int type, int start, int end, int smoothGrade)
        {
            Smooth = smoothGrade;
        }

        public void UpdateGL(short[] data, float max, float min, bool is2d)
        {
            Data = data;
        }

        public void CloseGrid()
        {
            Data = null;
        }
    }
}
