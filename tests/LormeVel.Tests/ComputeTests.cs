/*
 * Tests computations that need no window. MyShapeCompute works out per-shape temperature
 * statistics over a row-major float grid. MyMatrixVary rotates and flips the data and single
 * points. INIhelp reads and writes sectioned key/value files. Each test builds its own small grid
 * or temporary file, so the tests share no state.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using LormeVel;
using Xunit;

namespace LormeVel.Tests
{
    /// <summary>
    /// Every call passes 0 as the last argument except WideLensCorrectsAverageMaxAndMin, which
    /// passes 1 and expects corrected values.
    /// </summary>
    public class ShapeComputeTests
    {
        // 6x5 grid, value = 10*y + x, with a cold cell at (3,2) and a hot cell at (2,1).
        static float[] Grid()
        {
            // A cell sits at index y * 6 + x, so the grid is 6 wide and 5 high.
            float[] g = new float[30];
            for (int y = 0; y < 5; y++)
                for (int x = 0; x < 6; x++)
                    g[y * 6 + x] = 10 * y + x;
            // (3,2) is index 15 and (2,1) is index 8; the plain values run from 0 to 45, so −5 and
            // 99 are the only minimum and maximum in the whole grid.
            g[2 * 6 + 3] = -5;
            g[1 * 6 + 2] = 99;
            return g;
        }

        [Fact]
        public void RectangleGivesAverageMaxAndMinWithTheirPoints()
        {
            // The c output is not checked by these tests.
            float a = 0, tmax = 0, tmin = 0, c = 0;
            Point pmax = Point.Empty, pmin = Point.Empty;
            MyShapeCompute.getRectTemp(Grid(), 6, 5, new Point(1, 1), 3, 2, ref a, ref pmax, ref tmax, ref pmin, ref tmin, ref c, 0);
            // cells (1..3, 1..2): 11 99 13 / 21 22 -5
            Assert.Equal(new Point(2, 1), pmax); Assert.Equal(99f, tmax);
            Assert.Equal(new Point(3, 2), pmin); Assert.Equal(-5f, tmin);
            Assert.Equal((11 + 99 + 13 + 21 + 22 - 5) / 6f, a, 3);
        }

        [Fact]
        public void RectangleIsClippedToTheImageEdge()
        {
            float a = 0, tmax = 0, tmin = 0, c = 0;
            Point pmax = Point.Empty, pmin = Point.Empty;
            // Width 5 from x = −2 ends at x = 2, and height 4 from y = 3 would reach y = 6, but
            // the grid only has rows 0 to 4.
            MyShapeCompute.getRectTemp(Grid(), 6, 5, new Point(-2, 3), 5, 4, ref a, ref pmax, ref tmax, ref pmin, ref tmin, ref c, 0);
            // x 0..2, y 3..4
            Assert.Equal(new Point(2, 4), pmax); Assert.Equal(42f, tmax);
            Assert.Equal(new Point(0, 3), pmin); Assert.Equal(30f, tmin);
            Assert.Equal((30 + 31 + 32 + 40 + 41 + 42) / 6f, a, 3);
        }

        [Fact]
        public void EllipseAndPolygonTrackTheMinimumInside()
        {
            float a = 0, tmax = 0, tmin = 0;
            Point pmax = Point.Empty, pmin = Point.Empty;
            // The ellipse spans the whole grid, and both special cells fall inside it.
            MyShapeCompute.getEllipseTemp(Grid(), 6, 5, new Point(0, 0), 6, 5, ref a, ref pmax, ref tmax, ref pmin, ref tmin, 0);
            Assert.Equal(new Point(2, 1), pmax); Assert.Equal(new Point(3, 2), pmin); Assert.Equal(-5f, tmin);

            Point[] tri = { new Point(1, 0), new Point(5, 0), new Point(5, 4) };
            // Both special cells lie on the triangle's edge from (1,0) to (5,4), where y = x − 1,
            // and are expected to count as inside.
            MyShapeCompute.getPolygonTemp(Grid(), 6, 5, tri, new Point(1, 0), new Point(6, 5), ref a, ref pmax, ref tmax, ref pmin, ref tmin, 0);
            Assert.Equal(new Point(3, 2), pmin); Assert.Equal(-5f, tmin);
            Assert.Equal(new Point(2, 1), pmax);
        }

        [Fact]
        public void LineSamplesOneCellPerColumn()
        {
            float a = 0, tmax = 0, tmin = 0;
            Point pmax = Point.Empty, pmin = Point.Empty;
            Point[] line = { new Point(5, 2), new Point(0, 2) };
            // The points run right to left, yet each of the six columns is still taken once; the
            // sum is 107, giving an average of 17.83.
            MyShapeCompute.getLineTemp(Grid(), 6, line, 2, ref a, ref pmax, ref tmax, ref pmin, ref tmin, 0);
            // row 2: 20 21 22 -5 24 25
            Assert.Equal(new Point(5, 2), pmax); Assert.Equal(25f, tmax);
            Assert.Equal(new Point(3, 2), pmin);
            Assert.Equal((20 + 21 + 22 - 5 + 24 + 25) / 6f, a, 3);

            // a vertical line takes each row of its column, as does the profile's cache on the next call
            Point[] column = { new Point(2, 0), new Point(2, 4) };
            // Column 2 reads 2, 99, 22, 32, 42; (2,2) is an ordinary cell, so the minimum is 2 at
            // the top, and the average is 197 / 5 = 39.4.
            MyShapeCompute.getLineTemp(Grid(), 6, column, 2, ref a, ref pmax, ref tmax, ref pmin, ref tmin, 0);
            Assert.Equal(new Point(2, 1), pmax); Assert.Equal(new Point(2, 0), pmin);
            Assert.Equal((2 + 99 + 22 + 32 + 42) / 5f, a, 3);
            List<int> cache = new List<int>();
            Point draw = Point.Empty;
            // The second pass runs with the cache list left by the first pass and a new temps
            // list, and must give the same values.
            for (int call = 0; call < 2; call++)
            {
                List<float> temps = new List<float>();
                MyShapeCompute.getLineTemp(Grid(), 6, column, 2, ref a, ref pmax, ref tmax, ref pmin, ref tmin, ref temps, ref cache, ref draw);
                Assert.Equal(new float[] { 2, 99, 22, 32, 42 }, temps);
                Assert.Equal(99f, tmax);
            }
        }

        [Fact]
        public void WideLensCorrectsAverageMaxAndMin()
        {
            float a = 0, tmax = 0, tmin = 0, c = 0;
            Point pmax = Point.Empty, pmin = Point.Empty;
            float[] flat = { 30, 30, 10, 30 };
            // The correction is t × 1.2826 − 5.8588: 30 gives 32.6192 and 10 gives 6.9672. Because
            // the correction is linear, the corrected average of 25 is 26.2062.
            MyShapeCompute.getRectTemp(flat, 2, 2, Point.Empty, 2, 2, ref a, ref pmax, ref tmax, ref pmin, ref tmin, ref c, 1);
            Assert.Equal(30 * 1.2826f - 5.8588f, tmax, 3);
            Assert.Equal(10 * 1.2826f - 5.8588f, tmin, 3);
            Assert.Equal(25 * 1.2826f - 5.8588f, a, 3);
        }
    }

    /// <summary>
    /// The results are checked in the first array passed; the second array is a same-sized buffer.
    /// </summary>
    public class MatrixVaryTests
    {
        // 3 wide, 2 high: 1 2 3 / 4 5 6
        static float[] M() => new float[] { 1, 2, 3, 4, 5, 6 };

        [Fact]
        public void RotationsAndFlipsOfTheData()
        {
            // Read as 2-wide rows, the 90 result is 4 1 / 5 2 / 6 3, a clockwise turn; the 270
            // result, 3 6 / 2 5 / 1 4, turns the other way.
            float[] m = M(); MyMatrixVary.RotateMatrix90(m, new float[6], 2, 3);
            Assert.Equal(new float[] { 4, 1, 5, 2, 6, 3 }, m);
            m = M(); MyMatrixVary.RotateMatrix180(m, new float[6], 3, 2);
            Assert.Equal(new float[] { 6, 5, 4, 3, 2, 1 }, m);
            m = M(); MyMatrixVary.RotateMatrix270(m, new float[6], 2, 3);
            Assert.Equal(new float[] { 3, 6, 2, 5, 1, 4 }, m);
            m = M(); MyMatrixVary.FlipXMatrix(m, new float[6], 3, 2);
            Assert.Equal(new float[] { 3, 2, 1, 6, 5, 4 }, m);
            m = M(); MyMatrixVary.FlipYMatrix(m, new float[6], 3, 2);
            Assert.Equal(new float[] { 4, 5, 6, 1, 2, 3 }, m);
        }

        [Fact]
        public void PointsFollowTheData()
        {
            // value 2 sits at (1,0) of the 3x2 source
            Assert.Equal(new Point(1, 1), MyMatrixVary.RotatePoint(new Point(1, 0), 2, 3, 1)); // 90: index 3 of 2-wide
            Assert.Equal(new Point(1, 1), MyMatrixVary.RotatePoint(new Point(1, 0), 3, 2, 2)); // 180: index 4
            Assert.Equal(new Point(0, 1), MyMatrixVary.RotatePoint(new Point(1, 0), 2, 3, 3)); // 270: index 2
            // Codes 4 and 5 give where value 2 lands in the FlipX result (index 1) and the FlipY
            // result (index 4), both read 3 wide.
            Assert.Equal(new Point(1, 0), MyMatrixVary.RotatePoint(new Point(1, 0), 3, 2, 4));
            Assert.Equal(new Point(1, 1), MyMatrixVary.RotatePoint(new Point(1, 0), 3, 2, 5));
        }
    }

    public class INIhelpTests
    {
        [Fact]
        public void ValuesRoundTripThroughTheFileAndMissingKeysAreNull()
        {
            // Only the temporary name is kept; the file is deleted so the first read finds no file
            // and gets null.
            string path = Path.GetTempFileName();
            File.Delete(path);
            INIhelp ini = new INIhelp();
            ini.SetName(path);
            Assert.Null(ini.GetValue("CONFIG", "Lut"));
            ini.SetValue("CONFIG", "Lut", "3");
            ini.SetValue("Model", "a", "x=1");
            ini.SetValue("CONFIG", "TempUnit", "2");
            // Writing Lut again replaces its value in place; ReadKeys later lists it once, in its
            // first position.
            ini.SetValue("CONFIG", "Lut", "5");

            // A second instance reads only what was written to disk.
            INIhelp again = new INIhelp();
            again.SetName(path);
            Assert.Equal("5", again.GetValue("CONFIG", "Lut"));
            // A value that contains '=' comes back whole.
            Assert.Equal("x=1", again.GetValue("Model", "a"));
            // Keys belong to their section: "a" exists under Model but not under CONFIG.
            Assert.Null(again.GetValue("CONFIG", "a"));
            Assert.Equal(new List<string> { "Lut", "TempUnit" }, again.ReadKeys("CONFIG"));
            Assert.Empty(again.ReadKeys("None"));
            File.Delete(path);
        }
    }
}
