/*
 * Builds a 3D OBJ model of the stacked baskets through native functions in Gd3DFileMake_x86.dll.
 * ToData turns the application's DepthExist flags and the result placement polygons into a
 * Blocks[dep][height][base_index] grid. The constructor takes that grid with the block dimensions.
 * Before Gd3DDrawExport runs, _workingData and JakagoCuts must be assigned. The export then calls
 * InitData, numbers the existing blocks, and adds one BeginGroup and AddCube pair per visible
 * block. Finally it calls SaveObj and, for Jakago, copies a texture next to the output.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing;
using Dorlevel.Geometry;
using Dorlevel.ComponentModel;
using Dorlevel.Applications.FutonKago.Files;
using Dorlevel.Applications.FutonKago.Data;

namespace Dorlevel.Applications.FutonKago.Gd3DExport
{
    public class Gd3DDrawMain
    {
        /// <summary>
        /// Not set by the constructor; Gd3DDrawExport reads it on its first branch, so it must be
        /// assigned first.
        /// </summary>
        public FutonKagoApplicationData _workingData;
        /// <summary>
        /// Indexed by dep inside Gd3DDrawExport, so it needs at least Blocks.Count entries.
        /// </summary>
        public List<DepthEdgeCutLength> JakagoCuts;

        /// <summary>
        /// The StringBuilder arguments are marshalled to the native side as character buffers.
        /// </summary>
        [DllImport("Gd3DFileMake_x86.dll")]
        private static extern void InitData();
        [DllImport("Gd3DFileMake_x86.dll")]
        private static extern void SetMateColor(int color, System.Text.StringBuilder mate_name);
        [DllImport("Gd3DFileMake_x86.dll")]
        private static extern void SetTriangle(IntPtr v0, IntPtr v1, IntPtr v2, System.Text.StringBuilder mate_name);
        [DllImport("Gd3DFileMake_x86.dll")]
        private static extern int SaveObj(System.Text.StringBuilder pathname);
        [DllImport("Gd3DFileMake_x86.dll")]
        private static extern void AddCube(IntPtr size, IntPtr orgin, System.Text.StringBuilder mate_name, System.Text.StringBuilder txpath);
        [DllImport("Gd3DFileMake_x86.dll")]
        private static extern void BeginGroup(System.Text.StringBuilder groupname);

        /// <summary>
        /// Nested as [dep][height][base_index]; dep is the outermost list and also sets the cube's
        /// Y level.
        /// </summary>
        public List<List<List<Gd3DBlock>>> Blocks { get; set; }
        /// <summary>
        /// Read only when ReferenceBook is not Jakago.
        /// </summary>
        public FrontStackingType ChidoriPlacement { get; set; }

        private double _blockB;
        private double _blockH;
        private double _blockL;
        private double _N1;

        public Gd3DDrawMain(List<List<List<Gd3DBlock>>> blocks, double blockB, double blockH, double blockL, double N1)
        {
            _blockB = blockB;
            _blockH = blockH;
            _blockL = blockL;
            _N1 = N1;

            Blocks = blocks;
        }

        public void Gd3DDrawExport(string filePath)
        {
            // Called before any group or cube is added, so the native side starts a fresh model
            // for this export.
            InitData();

            // The same material name is passed for every cube.
            System.Text.StringBuilder materialName = new System.Text.StringBuilder("textured_box");//テクスチャー用

            System.Text.StringBuilder materialWallName = new System.Text.StringBuilder("");

            // The Jakago texture is named after the output file, for example model.obj gives
            // model.png; the same name is the copy target at the end.
            if (_workingData.ReferenceBook == ReferencesBookType.Jakago)
            {
                materialWallName = new System.Text.StringBuilder(Path.GetFileNameWithoutExtension(filePath) + ".png"); // MEMO:テクスチャ名5/15
            }

            // First pass: existing blocks get sequential names in dep, height and base_index
            // order. For example, a row of [true, false, true] gives No.1, no name, and No.2.
            int count = 1;

            // 追加
            for (int dep = 0; dep < Blocks.Count; dep++)
            {
                for (int height = 0; height < Blocks[dep].Count; height++)
                {
                    for (int base_index = 0; base_index < Blocks[dep][height].Count; base_index++)
                    {
                        // 被り考慮(存在しない場合はNoなし)
                        if (Blocks[dep][height][base_index].Exists)
                        {
                            Blocks[dep][height][base_index].Name = "No." + count.ToString();
                            count++;
                        }
                    }
                }
            }

            //準備
            double height_add = 0;
            // p and depth_add are declared outside the dep loop, so p keeps its last assigned
            // value. In the non-Jakago cases p stays at (0, 0) except in staggeredB.
            double depth_add = 0;
            Vector p = new Vector(0.0, 0.0);

            for (int dep = 0; dep < Blocks.Count; dep++)
            {
                var jakagoCut = JakagoCuts[dep];

                double depRightEdgeCut = 0;

                // MEMO stackingPosType2ndLayer MEMO:蛇籠と蛇籠の奥行方向の位置は、蛇籠の奥行方向が半蛇籠とどうか、奇数行か偶数行かで決まります。蛇籠の下が半蛇籠かどうかは、奥行き方向の位置で判定できます。
                if (_workingData.ReferenceBook == ReferencesBookType.Jakago)
                {
                    // For Jakago, each dep starts at its own depth offset, which replaces the
                    // previous one.
                    depth_add = (double) _workingData.calcJakagoDepthOffset(dep);

                    p = new Vector(depth_add, 0);
                    // Converts the right cut into a position from the left edge; for example
                    // DepthLength 10 and Right 1.5 give 8.5.
                    depRightEdgeCut = _workingData.DepthLength - jakagoCut.Right;
                }
                else
                {
                    switch (ChidoriPlacement)
                    {
                        case FrontStackingType.staggeredA:
                            depth_add = _blockL * 0.5;
                            break;
                        case FrontStackingType.straight:
                            depth_add = 0;
                            break;
                        case FrontStackingType.staggeredB:
                            depth_add = -_blockL * 0.5;
                            // In staggeredB, depth_add is -_blockL/2 and p.X becomes _blockL/4;
                            // for example _blockL 2 gives depth_add -1 and p.X 0.5.
                            p = new Vector(-depth_add * 0.5, 0);
                            break;
                    }
                }

                if (0 < dep)
                {   // 2段目以降で下に蛇籠が存在するとき
                    // The expression reduces to ΔX / _blockH of the first block's BottomLeft
                    // between this dep and the previous one. depth_self multiplies it back by
                    // _blockH, so the Z shift equals the accumulated ΔX; for example ΔX 0.5 adds
                    // 0.5 to Z. It needs Blocks[dep][0] to be non-empty.
                    height_add += (Blocks[dep][0][0].BottomLeft.X - Blocks[dep - 1][0][0].BottomLeft.X ) / _blockB * _blockB / _blockH;

                }

                for (int height = 0; height < Blocks[dep].Count; height++)  //縦
                {
                    int cnt_width = Blocks[dep][height].Count;
                    for (int base_index = 0; base_index < Blocks[dep][height].Count; base_index++)  //横
                    {
                        //　表示するなら
                        if (Blocks[dep][height][base_index].Exists == true)
                        {
                            // Y rises by _blockH per dep. The next line reverses base_index so
                            // that index 0 sits rightmost: with 3 blocks and _blockL 2, index 0 is
                            // at X+4 and index 2 at X+0.
                            Vector cube_pos = p + new Vector(0, dep * _blockH);

                            //水平方向位置
                            cube_pos += new Vector((cnt_width - 1 - base_index) * _blockL, 0);

                            // Z is the accumulated offset plus one _blockB per height row.
                            double depth_self = _blockH * height_add + _blockB * height;

                            //左切り欠き
                            double depth_left_cut_len = 0d;
                            double depth_right_cut_len = 0d;

                            double left = cube_pos.X;
                            double right = cube_pos.X + _blockL;

                            // The cube length defaults to _workingData.L, not _blockL; only the
                            // Jakago branch recomputes it.
                            double _usingL = _workingData.L;

                            // 蛇カゴだったらブロック位置とっておく
                            if (_workingData.ReferenceBook == ReferencesBookType.Jakago)
                            {
                                // Clips the block to [0, DepthLength]; for example left -0.5 and
                                // right 1.5 move the cube to X 0 with a length of 1.5.
                                if (left < 0)
                                {
                                    cube_pos.Set(0, cube_pos.Y);

                                    left = 0;
                                }

                                if (right > _workingData.DepthLength)
                                {
                                    right = _workingData.DepthLength;
                                }

                                _usingL = right - left;

                                // Trims the parts of the block that fall outside the cut
                                // boundaries. Example: left 0, right 2, jakagoCut.Left 0.5 and
                                // depRightEdgeCut 8.5 give a left cut of 0.5 and no right cut, so
                                // the cube starts at 0.5 with length 1.5.
                                if (_workingData.DepthEdgeCutEnable == true)
                                {
                                    if (jakagoCut.Left > left)
                                    {
                                        if (jakagoCut.Left >= right)
                                        {
                                            depth_left_cut_len = _usingL;
                                        }
                                        else
                                        {
                                            depth_left_cut_len = jakagoCut.Left - left;
                                        }
                                    }

                                    if (depRightEdgeCut < right)
                                    {
                                        if (depRightEdgeCut <= left)
                                        {
                                            depth_right_cut_len = _usingL;
                                        }
                                        else
                                        {
                                            depth_right_cut_len = right - depRightEdgeCut;
                                        }
                                    }

                                    // When the two cuts together cover the block, the whole length
                                    // is counted as the left cut, so _usingL becomes 0 and the
                                    // block is skipped.
                                    if (depth_left_cut_len + depth_right_cut_len >= _usingL)
                                    {
                                        depth_left_cut_len = _usingL;
                                        depth_right_cut_len = 0;
                                    }

                                    cube_pos.Offset(depth_left_cut_len, 0);
                                    _usingL -= depth_left_cut_len + depth_right_cut_len;

                                    if (_usingL <= 0)
                                    {
                                        // A fully cut block is skipped, but it already has a
                                        // number from the first pass, so the group names in the
                                        // file can have gaps.
                                        continue;
                                    }
                                }
                            }

                            if (_workingData.ReferenceBook != ReferencesBookType.Jakago)
                            {
                                //ひし形積みスタイルのとき 
                                if (ChidoriPlacement != FrontStackingType.straight && dep % 2 == 1)
                                {
                                    // Odd dep tiers shift by -depth_add: in staggeredA the shift
                                    // is _blockL/2 to the left, in staggeredB it is _blockL/2 to
                                    // the right, on top of p.
                                    cube_pos.Offset(-depth_add - 0, 0);
                                }
                            }

                            //位置とサイズとテクスチャを設定
                            BeginGroup(new System.Text.StringBuilder(Blocks[dep][height][base_index].Name));
                            // The size order (length, height, depth) matches the origin order (X,
                            // Y, Z).
                            double[] sz = { _usingL, _blockH, _blockB };
                            double[] ori = { cube_pos.X, cube_pos.Y, depth_self };
                            AddCube(sz, ori, materialName, materialWallName);
                        }
                    }
                }
            }
            SaveObj(new System.Text.StringBuilder(filePath));

            if (_workingData.ReferenceBook == ReferencesBookType.Jakago)
            {
                // The texture goes into the output folder under the same name the material refers
                // to.
                string name = Path.GetDirectoryName(filePath) + "\\" + materialWallName.ToString();
                string org = System.AppDomain.CurrentDomain.BaseDirectory + "\\jakago.png";

                // If jakago.png is missing beside the executable, the OBJ is still written but no
                // texture is copied.
                if (File.Exists(org))
                {
                    File.Copy(org, name, true);
                    // The copied file takes the export time as its last write time, not the source
                    // file's time.
                    File.SetLastWriteTime(name, DateTime.Now);
                }
            }
        }

        /// <summary>
        /// Builds one list per dep and one row per height. Every block in a row shares the first
        /// point of that row's placement polygon.
        /// </summary>
        public static List<List<List<Gd3DBlock>>> ToData(FutonKagoApplicationData appData, FutonKagoApplicationResultData resultData)
        {
            var blocks = new List<List<List<Gd3DBlock>>>();

            int basket_num = 0;

            for (int dep = 0; dep < appData.DepthExist.Count; dep++)
            {
                blocks.Add(new List<List<Gd3DBlock>>());

                for (int h = 0; h < appData.DepthExist[dep].Count; h++)
                {
                    blocks[dep].Add(new List<Gd3DBlock>());

                    // Each row uses up one polygon, except the last row of dep 0 when
                    // AddBottomBlock is set. That row reuses the previous polygon shifted by B:
                    // with three rows, rows 0 and 1 use polygons 0 and 1, and row 2 uses polygon 1
                    // plus B. That case needs at least one earlier row in dep 0.
                    Vector v0;
                    if (dep == 0 && h == appData.DepthExist[dep].Count - 1 && appData.AddBottomBlock)
                    {
                        v0 = resultData.KagoPlacementPolygons[basket_num - 1].Points[0];
                        v0.Offset(appData.B, 0);
                    }
                    else
                    {
                        v0 = resultData.KagoPlacementPolygons[basket_num].Points[0];
                        ++basket_num;
                    }

                    for (int b = 0; b < appData.DepthExist[dep][h].Count; b++)
                    {
                        blocks[dep][h].
                            Add(new Gd3DBlock(appData.DepthExist[dep][h][b], v0));
                    }
                }
            }

            return blocks;
        }

        /// <summary>
        /// Copies each 3-element array into unmanaged memory for the native call and frees the
        /// buffers afterwards; each array must hold at least 3 doubles.
        /// </summary>
        private static void AddTriangle(double[] v0, double[] v1, double[] v2, System.Text.StringBuilder materialname)
        {
            int n = 3;
            int size = Marshal.SizeOf(typeof(double)) * n;

            IntPtr _v0 = Marshal.AllocCoTaskMem(size);
            IntPtr _v1 = Marshal.AllocCoTaskMem(size);
            IntPtr _v2 = Marshal.AllocCoTaskMem(size);

            Marshal.Copy(v0, 0, _v0, n);
            Marshal.Copy(v1, 0, _v1, n);
            Marshal.Copy(v2, 0, _v2, n);


            SetTriangle(_v0, _v1, _v2, materialname);

            Marshal.FreeCoTaskMem(_v0);
            Marshal.FreeCoTaskMem(_v1);
            Marshal.FreeCoTaskMem(_v2);
        }

        /// <summary>
        /// This double[] overload marshals both arrays and then calls the native AddCube, which is
        /// chosen over this method because its parameters are IntPtr.
        /// </summary>
        private static void AddCube(double[] sz, double[] ori, System.Text.StringBuilder materialname, System.Text.StringBuilder texturepath)
        {
            int n = 3;
            int size = Marshal.SizeOf(typeof(double)) * n;

            IntPtr _v0 = Marshal.AllocCoTaskMem(size);
            IntPtr _v1 = Marshal.AllocCoTaskMem(size);

            Marshal.Copy(sz, 0, _v0, n);
            Marshal.Copy(ori, 0, _v1, n);

            AddCube(_v0, _v1, materialname, texturepath);

            Marshal.FreeCoTaskMem(_v0);
            Marshal.FreeCoTaskMem(_v1);
        }

        /// <summary>
        /// Writes a small fixed model, one blue triangle and one textured box, to check the native
        /// calls end to end.
        /// </summary>
        public void Gd3DDrawSample(string filePath)
        {
            InitData();

            ////---------------------------------
            ////単色矩形を出力
            System.Text.StringBuilder materialName = new System.Text.StringBuilder("blue_face");//単色面用
            // ToWin32 converts the colour to the int colour value the native function takes.
            SetMateColor(  //単色面用
                System.Drawing.ColorTranslator.ToWin32(System.Drawing.Color.Blue),
                materialName);
            BeginGroup(new System.Text.StringBuilder("Single Triangle"));
            double[] no0_0 = { 0, 0, 0 };
            double[] no1_0 = { 1, 0, 0 };
            double[] no2_0 = { 0, 1, 0 };
            AddTriangle(no0_0, no1_0, no2_0, materialName);

            //---------------------------------
            //蛇籠用テクスチャー
            System.Text.StringBuilder textureName = new System.Text.StringBuilder("textured_box");//テクスチャー用
            System.Text.StringBuilder imageWallName = new System.Text.StringBuilder("kago1.png"); // テクスチャ名5/15
            BeginGroup(new System.Text.StringBuilder("JAKAGO-KOU"));
            double[] sz = new double[] { 1, 0.5, 1.5 };
            double[] orgin = new double[] { 1.0, 0, 0 };
            AddCube(sz, orgin, textureName, imageWallName);

            SaveObj(new System.Text.StringBuilder(filePath));
        }
    }
}
