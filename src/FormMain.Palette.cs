/*
 * Applies a palette choice in one of two ways: it loads a colour table from disk and redraws the
 * colour bar and the button image, or it sends the chosen index to the device through UVCManage.
 * Both paths record the choice in gLut. In the disk path the table moves through lut_byte, then
 * bgr_pixels, then irForm.lut_bitmap, in that order.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using static UVCManage;

namespace LormeVel
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Returns false when nothing is open and this is not initialization, or when the table
        /// file is missing; otherwise it returns true. With is_init set, the open check is skipped
        /// and the disk path is always taken.
        /// </summary>
        private bool UpdateLut(int index,bool is_init)
        {
            if (!is_open && !is_init)
            {
                return false;
            }

            gLut = index;

            // The table is loaded locally on initialization or when DataType is 4; every other
            // case hands the index to the device.
            if (is_init || DataType == 4)
            {

                string file_path = this.exe_path + "\\Luts\\" + lutNames[index];

                int bgr_pix_index = 0;

                if (!File.Exists(file_path))
                {
                    // A missing file closes the main form before returning false.
                    Close();
                    return false;
                }

                Stream stream = File.Open(file_path, FileMode.Open, FileAccess.Read);

                // Each read writes into lut_byte from offset 0, so the buffer ends up holding the
                // bytes of the last read; 768 bytes hold 256 RGB triples.
                for (int t = 0; t < 9; t++)
                {
                    stream.Read(this.lut_byte, 0, 768);
                }
                stream.Close();

                // Entry i takes bytes 3i, 3i+1 and 3i+2 as red, green and blue; for example, entry
                // 2 reads bytes 6, 7 and 8.
                for (int i = 0; i < bgr_pixels.Length; i++)
                {
                    bgr_pixels[i].r = this.lut_byte[bgr_pix_index++];
                    bgr_pixels[i].g = this.lut_byte[bgr_pix_index++];
                    bgr_pixels[i].b = this.lut_byte[bgr_pix_index++];
                }

                int row = 0;

                // Walking backwards puts the last entry on row 0 and entry 0 on the bottom row,
                // and each row is 7 pixels wide.
                for (int i = bgr_pixels.Length - 1; i >= 0; i--)
                {

                    for (int j = 0; j < 7; j++)
                    {
                        irForm.lut_bitmap.SetPixel(j, row, Color.FromArgb(bgr_pixels[i].r, bgr_pixels[i].g, bgr_pixels[i].b));
                    }
                    row++;
                }

                irForm.setLutImage(temp_block_list, false);

                //刷新lut的bmp
                switch (index)
                {
                    // An index outside 0 to 15 leaves the button image unchanged, and the resource
                    // numbers do not follow the index one for one.
                    case 0:
                        but_lut.BackgroundImage = global::LormeVel.Properties.Resources.lut_1; break;
                    case 1:
                        but_lut.BackgroundImage = global::LormeVel.Properties.Resources.lut_2; break;
                    case 2:
                        but_lut.BackgroundImage = global::LormeVel.Properties.Resources.lut_3; break;
                    case 3:
                        but_lut.BackgroundImage = global::LormeVel.Properties.Resources.lut_4; break;
                    case 4:
                        but_lut.BackgroundImage = global::LormeVel.Properties.Resources.lut_6; break;
                    case 5:
                        but_lut.BackgroundImage = global::LormeVel.Properties.Resources.lut_7; break;
                    case 6:
                        but_lut.BackgroundImage = global::LormeVel.Properties.Resources.lut_8; break;
                    case 7:
                        but_lut.BackgroundImage = global::LormeVel.Properties.Resources.lut_9; break;
                    case 8:
                        but_lut.BackgroundImage = global::LormeVel.Properties.Resources.lut_11; break;
                    case 9:
                        but_lut.BackgroundImage = global::LormeVel.Properties.Resources.lut_14; break;
                    case 10:
                        but_lut.BackgroundImage = global::LormeVel.Properties.Resources.lut_15; break;
                    case 11:
                        but_lut.BackgroundImage = global::LormeVel.Properties.Resources.lut_16; break;
                    case 12:
                        but_lut.BackgroundImage = global::LormeVel.Properties.Resources.lut_19; break;
                    case 13:
                        but_lut.BackgroundImage = global::LormeVel.Properties.Resources.lut_20; break;
                    case 14:
                        but_lut.BackgroundImage = global::LormeVel.Properties.Resources.lut_25; break;
                    case 15:
                        but_lut.BackgroundImage = global::LormeVel.Properties.Resources.lut_26; break;

                }

            }
            else
            {
                // In the device path, gLut is passed with 0x8800 and no file is read.
                UVCManage.SetUVC(0x8800, gLut);
            }


            return true;
        }
    }
}
