/*
 * Restyles the login dialog for one of many branded application types. The single method asks the
 * AppCore singleton for the type once, and a switch picks one case. That case writes window size,
 * icon, panel background, colors, fonts, captions and pixel coordinates straight onto controls
 * that already exist on the form. Nothing is computed or read back except the id box's font
 * family, which later font assignments reuse. A property that a case leaves out keeps whatever
 * value it had on entry, so cases differ in how fully they reset the dialog.
 */
using System.Management;
using System.Device.Location;

using Newtonsoft.Json.Linq;

using TelsaVan.CompanyUserPc.AppMain;


namespace TelsaVan.CompanyUserPc.FormDialog 
{ 
    public partial class FormDlgLogin : FormDlgBase
    {
        /// <summary>
        /// Works only by side effect and returns nothing. The app type is read once, at the head of
        /// the switch, so one call applies at most one case. Every control field is used without a
        /// null check, so the method must run after fields such as panel_body, btn_login and
        /// text_login_id have been assigned; before that, the first access throws
        /// NullReferenceException. Calling it twice with the same type reassigns the same values
        /// but builds new Font objects each time in cases that set fonts.
        /// </summary>
        private void setBrandDlgControlForm_ByAppType()
        {
            // There is no default branch. An APP_TYPE value with no case here leaves size, icon,
            // images and every control exactly as they were, and raises no error. A new brand
            // therefore needs its own case, or the dialog simply keeps its prior look. Each case
            // ends in break, as C# requires, so one call never mixes two brands' settings.
            switch (AppCore.Instance.getAppType())
            {
                case AppCore.APP_TYPE.KHAN:
                    // Every case resizes the form before it touches a child. Any shift that
                    // anchoring makes in children while the window grows or shrinks happens at
                    // this point, and the explicit Location values assigned afterwards overwrite
                    // it, so the final coordinates are exactly the ones written in the case.
                    // Form.Size is the outer size, including any border and caption, so the client
                    // area that holds the controls can be smaller than these numbers.
                    this.Size = new System.Drawing.Size(640, 480);
                    // The icon is looked up by a string name, so a misspelt name is not caught
                    // when compiling. GetObject returns null for an unknown name, the cast keeps
                    // null, and null is assigned to Icon. A resource that exists but is not an
                    // Icon makes the cast throw InvalidCastException. The image members of
                    // Properties.Resources used below are typed properties, so renaming one of
                    // those breaks the build instead.
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_1");

                    // The panel's BackColor shows through wherever the background image leaves
                    // room: its transparent pixels, and any area the image does not cover under
                    // the panel's layout mode. That mode is never set in this method, so it stays
                    // at whatever the panel already had.
                    this.panel_body.BackColor = System.Drawing.Color.FloralWhite;
                    panel_body.BackgroundImage = Properties.Resources.login_bg1;
                    // label_btn_ngen only ever has its ForeColor changed in this method. Its
                    // position, size and text are set in no case, so it stays wherever it already
                    // sits and only its color follows the brand.
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;

                    // KHAN and VOLT share this unsuffixed remote-help image and the same 53x53
                    // size, and differ only in position. Here the button covers x 49 to 101 and y
                    // 78 to 130 of its parent.
                    btn_remote_help.Location = new System.Drawing.Point(49, 78);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button;
                    btn_remote_help.Size = new System.Drawing.Size(53, 53);

                    // Text box backgrounds come in three kinds across the cases: named colors like
                    // this one, RGB triples built with FromArgb, and
                    // SystemColors.ControlLightLight. The last one follows the current Windows
                    // color scheme instead of being a fixed value.
                    text_login_id.BackColor = System.Drawing.Color.White;
                    text_login_pw.BackColor = System.Drawing.Color.White;

                    // Both boxes start at x 391 with width 132, so their right edges line up at
                    // 523. The y step from 207 to 245 is 38 pixels, which leaves 19 pixels between
                    // the 19-high boxes.
                    text_login_id.Location = new System.Drawing.Point(391, 207);
                    text_login_pw.Location = new System.Drawing.Point(391, 245);
                    text_login_id.Size = new System.Drawing.Size(132, 19);
                    text_login_pw.Size = new System.Drawing.Size(132, 19);

                    // The checkbox sits on the id row (y 207) at x 532, which is 9 pixels past the
                    // id box's right edge at 523. With a width of 24 there is room for little more
                    // than the box itself.
                    check_save_login_pw.Location = new System.Drawing.Point(532, 207);
                    check_save_login_pw.Size = new System.Drawing.Size(24, 19);
                    // The caption is assigned empty rather than left alone, so any text the
                    // control already held cannot spill beside the bare box. ZALNERIO and VOLT do
                    // the same; the other cases assign a Korean caption instead.
                    check_save_login_pw.Text = "";
                    check_save_login_pw.ForeColor = System.Drawing.Color.WhiteSmoke;

                    // A button's clickable area is the Size written here, whatever the pixel size
                    // of its image. Swapping in an image of different dimensions can therefore
                    // also call for the Size in that case to change.
                    btn_login.Image = Properties.Resources.login_button;
                    btn_login.Location = new System.Drawing.Point(403, 280);
                    btn_login.Size = new System.Drawing.Size(121, 35);
                    // Close sits left of login on the same row. It spans x 366 to 397 (366 + 32 −
                    // 1), and login starts at 403, leaving a 5-pixel gap. Both are 35 high, so
                    // their tops and bottoms match.
                    btn_close.Image = Properties.Resources.login_close_button;
                    btn_close.Location = new System.Drawing.Point(366, 280);
                    btn_close.Size = new System.Drawing.Size(32, 35);

                    // Only the version label's position and color are set; its text is filled
                    // somewhere else. Because no width is set, a long version string is bounded by
                    // whatever width or auto-sizing the label already had.
                    label_app_version.Location = new System.Drawing.Point(238, 364);
                    label_app_version.ForeColor = System.Drawing.Color.DimGray;

                    label_app_copyright.Size = new System.Drawing.Size(580, 21);
                    label_app_copyright.ForeColor = System.Drawing.Color.DimGray;
                    label_app_copyright.Location = new System.Drawing.Point(30, 438);
                    
                    break;

                case AppCore.APP_TYPE.SYVATRO:
                    // 586x364 is used by SYVATRO alone; ZENMERIX, DV20 and PELNEFEN use 584x364.
                    // SYVATRO assigns its icon further down than most cases, which changes
                    // nothing, because no assignment in a case reads a value written by an earlier
                    // one except the font families.
                    this.Size = new System.Drawing.Size(586, 364);
                    
                    this.panel_body.BackColor = System.Drawing.Color.WhiteSmoke;
                    panel_body.BackgroundImage = Properties.Resources.login_bg2;
            
                    // Only the images change for close and login at this point. btn_close later
                    // gets a Location of (510, 252) but no Size, so its width and height stay
                    // whatever they already were.
                    btn_close.Image = Properties.Resources.login_close_button;
                    btn_login.Image = Properties.Resources.login_button;
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_2");
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;
                    
                    // SYVATRO and RENBEREL share the image with the _c suffix and the 85x33 size.
                    // Here the button runs from x 482 to 566, near the right edge of the 586-wide
                    // window.
                    btn_remote_help.Location = new System.Drawing.Point(482, 18);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_c;
                    btn_remote_help.Size = new System.Drawing.Size(85, 33);

                    // FromArgb with three arguments builds an opaque color (alpha 255). Each
                    // component must lie in 0 to 255, or it throws ArgumentException, so a
                    // mistyped value like 256 fails at run time and not when compiling.
                    text_login_id.BackColor = System.Drawing.Color.FromArgb(230, 229, 229);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(230, 229, 229);

                    // Both boxes start at x 330 and are 193 wide, ending at 523. They are 50
                    // pixels apart vertically (130 to 180), a wider step than KHAN's 38.
                    text_login_id.Location = new System.Drawing.Point(330, 130);
                    text_login_pw.Location = new System.Drawing.Point(330, 180);
                    text_login_id.Size = new System.Drawing.Size(193, 19);
                    text_login_pw.Size = new System.Drawing.Size(193, 19);

                    // The checkbox starts 3 pixels left of the boxes (327 against 330). The
                    // password box ends at y 199 (180 + 19), and the checkbox begins at 214, a
                    // 15-pixel gap. Its width of 196 leaves room for the caption.
                    check_save_login_pw.Location = new System.Drawing.Point(327, 214);
                    check_save_login_pw.Size = new System.Drawing.Size(196, 19);
                    // Across the cases the checkbox gets one of three captions: empty, this
                    // shorter Korean text about saving the password, or a longer one that also
                    // names the ID. Only the wording differs; the checkbox control is the same in
                    // every case.
                    check_save_login_pw.Text = "비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.DimGray;

                    // Login spans x 294 to 501 (294 + 208 − 1), and close starts at 510, an
                    // 8-pixel gap. Both share y 252, but close keeps its earlier size, so their
                    // heights match only if that size is also 35.
                    btn_login.Size = new System.Drawing.Size(208, 35);
                    btn_login.Location = new System.Drawing.Point(294, 252);
                    btn_close.Location = new System.Drawing.Point(510, 252);

                    label_app_version.Location = new System.Drawing.Point(78, 25);
                    label_app_version.ForeColor = System.Drawing.Color.DimGray;

                    // Visible is forced on here, whereas KHAN leaves it untouched. Cases that set
                    // Visible in either direction override earlier state; cases that omit it
                    // inherit it.
                    label_app_copyright.Visible = true;
                    label_app_copyright.Size = new System.Drawing.Size(580, 21);
                    label_app_copyright.ForeColor = System.Drawing.Color.DimGray;
                    label_app_copyright.Location = new System.Drawing.Point(30, 320);

                    break;

                // 580x360 is shared by ZALNERIO, NICE, DORMELIX, OBVATRA, MELNEVIK, TIMING and
                // JALMETODELIVERY. Their controls are placed differently, though, so the common
                // size does not mean a common layout.
                case AppCore.APP_TYPE.ZALNERIO:
                    this.Size = new System.Drawing.Size(580, 360);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_3");

                    // ZALNERIO, NICE and DORMELIX pair a darker panel with a Gainsboro
                    // label_btn_ngen. Nearly every other case uses DimGray or White for that
                    // label; GGR uses Black.
                    this.panel_body.BackColor = System.Drawing.Color.SlateGray;
                    panel_body.BackgroundImage = Properties.Resources.login_bg3;
                    label_btn_ngen.ForeColor = System.Drawing.Color.Gainsboro;
                    
                    btn_remote_help.Location = new System.Drawing.Point(10, 45);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_3;
                    btn_remote_help.Size = new System.Drawing.Size(80, 28);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(252, 252, 253);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(252, 252, 253);

                    // These boxes are 23 high where the earlier cases use 19, and they sit 41
                    // pixels apart (198 to 239). Their right edge falls at 420 (200 + 220).
                    text_login_id.Location = new System.Drawing.Point(200, 198);
                    text_login_pw.Location = new System.Drawing.Point(200, 239);
                    text_login_id.Size = new System.Drawing.Size(220, 23);
                    text_login_pw.Size = new System.Drawing.Size(220, 23);

                    // The checkbox sits on the password row (y 238 against the box's 239), 15
                    // pixels past the boxes' right edge at 420. It carries no caption, as in KHAN.
                    check_save_login_pw.Location = new System.Drawing.Point(435, 238);
                    check_save_login_pw.Size = new System.Drawing.Size(24, 19);
                    check_save_login_pw.Text = "";
                    check_save_login_pw.ForeColor = System.Drawing.Color.DimGray;

                    btn_login.Image = Properties.Resources.login_button_3;
                    // Login spans x 167 to 426, a 260-wide bar that starts 33 pixels left of the
                    // boxes and ends 6 pixels past them.
                    btn_login.Location = new System.Drawing.Point(167, 270);
                    btn_login.Size = new System.Drawing.Size(260, 30);

                    btn_close.Image = Properties.Resources.login_close_button_3;
                    // Close moves to the top-right corner. At x 542 and 28 wide it ends at 570, 10
                    // pixels inside the 580 width, which matches its y of 10. DORMELIX uses the
                    // same position and size.
                    btn_close.Location = new System.Drawing.Point(542, 10);
                    btn_close.Size = new System.Drawing.Size(28, 28);

                    label_app_version.Location = new System.Drawing.Point(80, 14);
                    label_app_version.ForeColor = System.Drawing.Color.DimGray;

                    label_app_copyright.Size = new System.Drawing.Size(580, 21);
                    label_app_copyright.ForeColor = System.Drawing.Color.DimGray;
                    label_app_copyright.Location = new System.Drawing.Point(0, 318);
                    
                    break;

                case AppCore.APP_TYPE.VOLT:
                    // VOLT shares KHAN's window size, unsuffixed button images and 53x53
                    // remote-help size, but moves nearly every control. The two cases can't be
                    // merged without keeping each set of coordinates.
                    this.Size = new System.Drawing.Size(640, 480);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_4");

                    this.panel_body.BackColor = System.Drawing.Color.Tan;
                    panel_body.BackgroundImage = Properties.Resources.login_bg4;
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;
            
                    btn_remote_help.Location = new System.Drawing.Point(518, 95);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button;
                    btn_remote_help.Size = new System.Drawing.Size(53, 53);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);

                    // The boxes end at 562 (363 + 199) and are 59 pixels apart vertically (217 to
                    // 276). The checkbox at x 577 sits on the id row, 15 pixels past that edge.
                    text_login_id.Location = new System.Drawing.Point(363, 217);
                    text_login_pw.Location = new System.Drawing.Point(363, 276);
                    text_login_id.Size = new System.Drawing.Size(199, 19);
                    text_login_pw.Size = new System.Drawing.Size(199, 19);

                    check_save_login_pw.Location = new System.Drawing.Point(577, 217);
                    check_save_login_pw.Size = new System.Drawing.Size(24, 19);
                    check_save_login_pw.Text = "";
                    check_save_login_pw.ForeColor = System.Drawing.Color.DimGray;

                    btn_login.Image = Properties.Resources.login_button;
                    // Login spans x 358 to 564, and close covers 319 to 350, leaving a 7-pixel
                    // gap, with close on the left as in KHAN.
                    btn_login.Location = new System.Drawing.Point(358, 326);
                    btn_login.Size = new System.Drawing.Size(207, 35);
                    btn_close.Image = Properties.Resources.login_close_button;
                    btn_close.Location = new System.Drawing.Point(319, 326);
                    btn_close.Size = new System.Drawing.Size(32, 35);

                    label_app_version.Location = new System.Drawing.Point(95, 371);
                    label_app_version.ForeColor = System.Drawing.Color.DimGray;

                    label_app_copyright.Size = new System.Drawing.Size(580, 21);
                    label_app_copyright.ForeColor = System.Drawing.Color.DimGray;
                    label_app_copyright.Location = new System.Drawing.Point(30, 438);
                    
                    break;

                case AppCore.APP_TYPE.NICE:
                    // NICE pairs a DimGray panel with WhiteSmoke text boxes.
                    this.Size = new System.Drawing.Size(580, 360);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_5");

                    this.panel_body.BackColor = System.Drawing.Color.DimGray;
                    panel_body.BackgroundImage = Properties.Resources.login_bg5;
                    label_btn_ngen.ForeColor = System.Drawing.Color.Gainsboro;
                   
                    // The remote-help button sits at the top right, spanning x 476 to 560 on the
                    // 580-wide form. SYVATRO, NICE, ZENMERIX, RENBEREL and DV20 all use the 85x33
                    // size.
                    btn_remote_help.Location = new System.Drawing.Point(476, 19);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_5;
                    btn_remote_help.Size = new System.Drawing.Size(85, 33);

                    text_login_id.BackColor = System.Drawing.Color.WhiteSmoke;
                    text_login_pw.BackColor = System.Drawing.Color.WhiteSmoke;

                    // The boxes end at 527 (317 + 210) and are 42 pixels apart vertically. The
                    // captioned checkbox starts 5 pixels further left, at 312.
                    text_login_id.Location = new System.Drawing.Point(317, 128);
                    text_login_pw.Location = new System.Drawing.Point(317, 170);
                    text_login_id.Size = new System.Drawing.Size(210, 19);
                    text_login_pw.Size = new System.Drawing.Size(210, 19);

                    check_save_login_pw.Location = new System.Drawing.Point(312, 207);
                    check_save_login_pw.Size = new System.Drawing.Size(196, 19);
                    check_save_login_pw.Text = "비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.DimGray;

                    btn_login.Image = Properties.Resources.login_button;
                    // Login spans 282 to 495, and close starts at 501: a 5-pixel gap with close on
                    // the right, the reverse of KHAN's order.
                    btn_login.Location = new System.Drawing.Point(282, 240);
                    btn_login.Size = new System.Drawing.Size(214, 35);
                    btn_close.Image = Properties.Resources.login_close_button;
                    btn_close.Location = new System.Drawing.Point(501, 240);
                    btn_close.Size = new System.Drawing.Size(32, 35);

                    label_app_version.Location = new System.Drawing.Point(80, 27);
                    label_app_version.ForeColor = System.Drawing.Color.DimGray;

                    label_app_copyright.Size = new System.Drawing.Size(580, 21);
                    label_app_copyright.ForeColor = System.Drawing.Color.DimGray;
                    label_app_copyright.Location = new System.Drawing.Point(0, 315);
                    
                    break;

                case AppCore.APP_TYPE.DORMELIX:
                    this.Size = new System.Drawing.Size(580, 360);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_6");

                    this.panel_body.BackColor = System.Drawing.Color.Gray;
                    panel_body.BackgroundImage = Properties.Resources.login_bg6;
                    label_btn_ngen.ForeColor = System.Drawing.Color.Gainsboro;
            
                    btn_remote_help.Location = new System.Drawing.Point(456, 10);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_6;
                    btn_remote_help.Size = new System.Drawing.Size(80, 28);

                    text_login_id.BackColor = System.Drawing.Color.White;
                    text_login_pw.BackColor = System.Drawing.Color.White;

                    text_login_id.Location = new System.Drawing.Point(372, 140);
                    text_login_pw.Location = new System.Drawing.Point(372, 181);
                    text_login_id.Size = new System.Drawing.Size(181, 19);
                    text_login_pw.Size = new System.Drawing.Size(181, 19);

                    check_save_login_pw.Location = new System.Drawing.Point(440, 207);
                    check_save_login_pw.Size = new System.Drawing.Size(196, 19);
                    check_save_login_pw.Text = "비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.Gray;

                    // DORMELIX has its own numbered login and close images (_6), but uses the same
                    // top-right close geometry as ZALNERIO: (542, 10), 28x28.
                    btn_login.Image = Properties.Resources.login_button_6;
                    btn_login.Location = new System.Drawing.Point(353, 250);
                    btn_login.Size = new System.Drawing.Size(190, 32);
                    btn_close.Image = Properties.Resources.login_close_button_6;
                    btn_close.Location = new System.Drawing.Point(542, 10);
                    btn_close.Size = new System.Drawing.Size(28, 28);
                    
                    label_app_version.Location = new System.Drawing.Point(78, 13);
                    label_app_version.ForeColor = System.Drawing.Color.Gray;

                    label_app_copyright.Visible = false;
                    
                    break;

                case AppCore.APP_TYPE.ZENMERIX:
                    // ZENMERIX assigns the background image through this.panel_body where the
                    // other cases write panel_body. Both name the same field, so the two forms
                    // behave the same.
                    this.Size = new System.Drawing.Size(584, 364);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_7");

                    this.panel_body.BackColor = System.Drawing.Color.Lavender;
                    this.panel_body.BackgroundImage = Properties.Resources.login_bg7;

                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;

                    btn_remote_help.Location = new System.Drawing.Point(488, 9);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_7;
                    btn_remote_help.Size = new System.Drawing.Size(85, 33);

                    text_login_id.BackColor = System.Drawing.Color.WhiteSmoke;
                    text_login_pw.BackColor = System.Drawing.Color.WhiteSmoke;

                    // The boxes and the checkbox share x 356, forming one left-aligned column. The
                    // password box ends at y 260 (241 + 19), and the checkbox begins at 273.
                    text_login_id.Location = new System.Drawing.Point(356, 198);
                    text_login_pw.Location = new System.Drawing.Point(356, 241);
                    text_login_id.Size = new System.Drawing.Size(195, 19);
                    text_login_pw.Size = new System.Drawing.Size(195, 19);

                    check_save_login_pw.Location = new System.Drawing.Point(356, 273);
                    check_save_login_pw.Size = new System.Drawing.Size(196, 19);
                    check_save_login_pw.Text = "비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.DimGray;

                    btn_login.Image = Properties.Resources.login_button_7;
                    // Login spans 319 to 517, and close begins at 523, a 6-pixel gap, with both on
                    // y 304.
                    btn_login.Location = new System.Drawing.Point(319, 304);
                    btn_login.Size = new System.Drawing.Size(199, 35);
                    btn_close.Image = Properties.Resources.login_close_button_7;
                    btn_close.Location = new System.Drawing.Point(523, 304);
                    btn_close.Size = new System.Drawing.Size(32, 35);

                    // The version label moves to the bottom left, (65, 335), in LightBlue, the
                    // only use of that color in this method.
                    label_app_version.Location = new System.Drawing.Point(65, 335);
                    label_app_version.ForeColor = System.Drawing.Color.LightBlue;

                    label_app_copyright.Visible = false;
                    
                    break;
                    
                case AppCore.APP_TYPE.BELVETRO:                   
                    // BELVETRO is the first case in the switch to use 900x600. FIRST, NONSTOP, DHD
                    // and many later cases use that size too, while the 640x480 and 580x360 groups
                    // sit above.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_8");

                    this.panel_body.BackColor = System.Drawing.Color.AliceBlue;
                    panel_body.BackgroundImage = Properties.Resources.login_bg8;
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;

                    btn_remote_help.Location = new System.Drawing.Point(491, 516);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_8;
                    btn_remote_help.Size = new System.Drawing.Size(56, 22);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(236,236,236);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(236,236,236);
                    // From here on, many cases also set the text color of the typed text. Cases
                    // that skip this keep the boxes' earlier ForeColor, which may not contrast
                    // with the new BackColor.
                    text_login_id.ForeColor = System.Drawing.Color.FromArgb(90,90,90);
                    text_login_pw.ForeColor = System.Drawing.Color.FromArgb(90,90,90);

                    text_login_id.Location = new System.Drawing.Point(600, 182);
                    text_login_pw.Location = new System.Drawing.Point(600, 263);
                    text_login_id.Size = new System.Drawing.Size(220, 22);
                    text_login_pw.Size = new System.Drawing.Size(220, 22);
                    // Font(FontFamily, float) keeps the family, sets the size in points and resets
                    // the style to Regular, so bold or italic already on the box is dropped. The
                    // password box reads the family from text_login_id after that box's font was
                    // replaced. The replacement keeps the family, so both boxes end up with the
                    // same family at 18 pt.
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(508, 333);
                    check_save_login_pw.Size = new System.Drawing.Size(250, 25);
                    check_save_login_pw.Text = "비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
                    // The checkbox caption takes the same family at 14 pt. Fonts are built this
                    // way, from the id box's current family, in many of the cases below.
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Image = Properties.Resources.login_button_8;
                    btn_login.Location = new System.Drawing.Point(491, 436);
                    btn_login.Size = new System.Drawing.Size(341, 62);
                    btn_close.Image = Properties.Resources.login_close_button_8;
                    // Close ends at x 871 (850 + 22 − 1), 29 pixels short of the 900 width, and
                    // sits 30 pixels from the top.
                    btn_close.Location = new System.Drawing.Point(850, 30);
                    btn_close.Size = new System.Drawing.Size(22, 21);

                    // The version label moves to the top-left corner area at (0, 30), in the same
                    // gray as the typed text.
                    label_app_version.Location = new System.Drawing.Point(0, 30);
                    label_app_version.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);

                    label_app_copyright.Visible = true;
                    label_app_copyright.Size = new System.Drawing.Size(340, 21);
                    label_app_copyright.ForeColor = System.Drawing.Color.FromArgb(90,90,90);
                    label_app_copyright.Location = new System.Drawing.Point(491, 550);
                    
                    break;

                case AppCore.APP_TYPE.RENBEREL:
                    // RENBEREL returns to the 640x480 size of KHAN and VOLT, and shares the _c
                    // remote-help image with SYVATRO.
                    this.Size = new System.Drawing.Size(640, 480);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_9");

                    this.panel_body.BackColor = System.Drawing.Color.Lavender;
                    panel_body.BackgroundImage = Properties.Resources.login_bg9;
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;
            
                    btn_remote_help.Location = new System.Drawing.Point(491, 86);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_c;
                    btn_remote_help.Size = new System.Drawing.Size(85, 33);

                    // ControlLightLight is read from the system color scheme when the box is
                    // painted, so these boxes can look different on machines with different theme
                    // settings.
                    text_login_id.BackColor = System.Drawing.SystemColors.ControlLightLight;
                    text_login_pw.BackColor = System.Drawing.SystemColors.ControlLightLight;

                    // The boxes end at 538 (365 + 173), and the checkbox below spans 360 to 534.
                    // The rows are 40 pixels apart, and the checkbox sits 32 pixels under the
                    // password row.
                    text_login_id.Location = new System.Drawing.Point(365, 212);
                    text_login_pw.Location = new System.Drawing.Point(365, 252);
                    text_login_id.Size = new System.Drawing.Size(173, 19);
                    text_login_pw.Size = new System.Drawing.Size(173, 19);

                    check_save_login_pw.Location = new System.Drawing.Point(360, 284);
                    check_save_login_pw.Size = new System.Drawing.Size(175, 19);
                    check_save_login_pw.Text = "비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.DimGray;

                    btn_login.Image = Properties.Resources.login_button;
                    // Login spans 325 to 515, and close starts at 521, a 6-pixel gap with close on
                    // the right.
                    btn_login.Location = new System.Drawing.Point(325, 316);
                    btn_login.Size = new System.Drawing.Size(191, 35);
                    btn_close.Image = Properties.Resources.login_close_button;
                    btn_close.Location = new System.Drawing.Point(521, 316);
                    btn_close.Size = new System.Drawing.Size(32, 35);
                    
                    label_app_version.Location = new System.Drawing.Point(237, 369);
                    label_app_version.ForeColor = System.Drawing.Color.DimGray;

                    label_app_copyright.Visible = true;
                    label_app_copyright.Size = new System.Drawing.Size(580, 21);
                    label_app_copyright.ForeColor = System.Drawing.Color.DimGray;
                    label_app_copyright.Location = new System.Drawing.Point(30, 438);
                    
                    break;

                case AppCore.APP_TYPE.DV20:
                    // DV20 uses 584x364, shared with ZENMERIX and PELNEFEN.
                    this.Size = new System.Drawing.Size(584, 364);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_10");

                    this.panel_body.BackColor = System.Drawing.Color.Lavender;
                    panel_body.BackgroundImage = Properties.Resources.login_bg10;
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;
            
                    // Remote help spans x 435 to 519, and close starts at 521, leaving 1 pixel
                    // between the two top-right buttons. Their y values differ by one (29 against
                    // 28).
                    btn_remote_help.Location = new System.Drawing.Point(435, 29);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_10;
                    btn_remote_help.Size = new System.Drawing.Size(85, 33);

                    text_login_id.BackColor = System.Drawing.SystemColors.ControlLightLight;
                    text_login_pw.BackColor = System.Drawing.SystemColors.ControlLightLight;

                    // The boxes end at 414 (198 + 217). The checkbox at x 305 is indented 107
                    // pixels from them and sits 15 pixels below the password box.
                    text_login_id.Location = new System.Drawing.Point(198, 180);
                    text_login_pw.Location = new System.Drawing.Point(198, 223);
                    text_login_id.Size = new System.Drawing.Size(217, 19);
                    text_login_pw.Size = new System.Drawing.Size(217, 19);

                    check_save_login_pw.Location = new System.Drawing.Point(305, 257);
                    check_save_login_pw.Size = new System.Drawing.Size(175, 19);
                    check_save_login_pw.Text = "비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.DeepSkyBlue;

                    btn_login.Image = Properties.Resources.login_button_10;
                    btn_login.Location = new System.Drawing.Point(166, 282);
                    btn_login.Size = new System.Drawing.Size(250, 35);
                    btn_close.Image = Properties.Resources.login_close_button_10;
                    btn_close.Location = new System.Drawing.Point(521, 28);
                    btn_close.Size = new System.Drawing.Size(32, 35);

                    label_app_version.Location = new System.Drawing.Point(212, 321);
                    label_app_version.ForeColor = System.Drawing.Color.DeepSkyBlue;

                    label_app_copyright.Visible = true;
                    label_app_copyright.Size = new System.Drawing.Size(580, 21);
                    label_app_copyright.ForeColor = System.Drawing.Color.DeepSkyBlue;
                    label_app_copyright.Location = new System.Drawing.Point(30, 438);
                    
                    break;

                case AppCore.APP_TYPE.PELNEFEN:
                    // PELNEFEN reuses DV20's login_button_10 and login_close_button_10 images. A
                    // change to those two resources therefore restyles both brands.
                    this.Size = new System.Drawing.Size(584, 364);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_11");

                    this.panel_body.BackColor = System.Drawing.Color.Lavender;
                    panel_body.BackgroundImage = Properties.Resources.login_bg11;
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;
            
                    // At 104x102 this remote-help button is far larger than most in this method,
                    // and it sits on the left, at (78, 200), beside the input column.
                    btn_remote_help.Location = new System.Drawing.Point(78, 200);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_11;
                    btn_remote_help.Size = new System.Drawing.Size(104, 102);

                    text_login_id.BackColor = System.Drawing.SystemColors.ControlLightLight;
                    text_login_pw.BackColor = System.Drawing.SystemColors.ControlLightLight;

                    // The boxes end at 502 (299 + 204) and are 44 pixels apart. The checkbox
                    // starts 10 pixels further left, at 289, where login also starts.
                    text_login_id.Location = new System.Drawing.Point(299, 207);
                    text_login_pw.Location = new System.Drawing.Point(299, 251);
                    text_login_id.Size = new System.Drawing.Size(204, 19);
                    text_login_pw.Size = new System.Drawing.Size(204, 19);

                    check_save_login_pw.Location = new System.Drawing.Point(289, 286);
                    check_save_login_pw.Size = new System.Drawing.Size(175, 19);
                    check_save_login_pw.Text = "비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.WhiteSmoke;

                    btn_login.Image = Properties.Resources.login_button_10;
                    // Login spans 289 to 479, and close starts at 484, a 5-pixel gap.
                    btn_login.Location = new System.Drawing.Point(289, 311);
                    btn_login.Size = new System.Drawing.Size(191, 35);
                    btn_close.Image = Properties.Resources.login_close_button_10;
                    btn_close.Location = new System.Drawing.Point(484, 311);
                    btn_close.Size = new System.Drawing.Size(32, 35);

                    label_app_version.Location = new System.Drawing.Point(47, 319);
                    label_app_version.ForeColor = System.Drawing.Color.WhiteSmoke;

                    label_app_copyright.Visible = true;
                    label_app_copyright.Size = new System.Drawing.Size(580, 21);
                    label_app_copyright.ForeColor = System.Drawing.Color.WhiteSmoke;
                    label_app_copyright.Location = new System.Drawing.Point(30, 438);
                    
                    break;

                case AppCore.APP_TYPE.VELRAREL:
                    // 646x491 is used by VELRAREL alone.
                    this.Size = new System.Drawing.Size(646, 491);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_12");
                    
                    this.panel_body.BackColor = System.Drawing.Color.Lavender;
                    panel_body.BackgroundImage = Properties.Resources.login_bg12;
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;
            
                    btn_remote_help.Location = new System.Drawing.Point(36, 14);
                    // The remote-help image here is login_remote_help_button_over_10, not one
                    // numbered for this brand, so it is shared by name with whatever else uses
                    // that resource.
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_over_10;
                    btn_remote_help.Size = new System.Drawing.Size(104, 41);

                    text_login_id.BackColor = System.Drawing.SystemColors.ControlLightLight;
                    text_login_pw.BackColor = System.Drawing.SystemColors.ControlLightLight;

                    text_login_id.Location = new System.Drawing.Point(367, 150);
                    text_login_pw.Location = new System.Drawing.Point(367, 200);
                    text_login_id.Size = new System.Drawing.Size(193, 19);
                    text_login_pw.Size = new System.Drawing.Size(193, 19);

                    check_save_login_pw.Location = new System.Drawing.Point(365, 242);
                    check_save_login_pw.Size = new System.Drawing.Size(175, 19);
                    // VELRAREL is the first case in switch order to use the longer caption, which
                    // also names the ID. Most later cases use it.
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.DarkViolet;

                    btn_login.Image = Properties.Resources.login_button_12;
                    btn_login.Location = new System.Drawing.Point(370, 268);
                    btn_login.Size = new System.Drawing.Size(150, 54);
                    btn_close.Image = Properties.Resources.login_close_button_12;
                    // Close ends at x 634 (585 + 50 − 1), 11 pixels before the 646 width, matching
                    // its y of 11, so it keeps an equal margin from the top and right edges.
                    btn_close.Location = new System.Drawing.Point(585, 11);
                    btn_close.Size = new System.Drawing.Size(50, 45);

                    label_app_version.Location = new System.Drawing.Point(29, 69);
                    label_app_version.ForeColor = System.Drawing.Color.DarkViolet;

                    label_app_copyright.Visible = true;
                    label_app_copyright.Size = new System.Drawing.Size(580, 21);
                    label_app_copyright.ForeColor = System.Drawing.Color.DarkViolet;
                    label_app_copyright.Location = new System.Drawing.Point(33, 451);
                   
                    break;

                case AppCore.APP_TYPE.FIRST:
                    // FIRST sets the 900x600 layout that ELRONOR, MIVETEC, DREAM, RALVATEC,
                    // SAFEDELIVERY and NEXT repeat value for value: the same coordinates, sizes,
                    // colors, fonts, anchors and hidden phone label. Only the numbered image and
                    // icon resources differ. DHD, ZENVALIN and INFRA change only the boxes' x and
                    // width, and INFRA also some label colors.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_13");
                    
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    panel_body.BackgroundImage = Properties.Resources.login_bg13;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;
            
                    // At 42x14 the remote-help button is a small strip at (762, 455), ending at
                    // 803, just past the right end of the input column.
                    btn_remote_help.Location = new System.Drawing.Point(762, 455);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_13;
                    btn_remote_help.Size = new System.Drawing.Size(42, 14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    
                    // The boxes are 40 high and 52 apart (225 to 277), leaving 12 pixels between
                    // them. They span x 485 to 801.
                    text_login_id.Location = new System.Drawing.Point(485, 225);
                    text_login_pw.Location = new System.Drawing.Point(485, 277);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    text_login_id.Size = new System.Drawing.Size(317, 40);
                    text_login_pw.Size = new System.Drawing.Size(317, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(484, 323);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(100, 111, 124);
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    // Anchor Top|Left keeps the button's distance to its parent's top and left
                    // edges, so a later resize of the parent neither moves nor stretches it. Cases
                    // that skip these lines keep whatever anchoring the button already had.
                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_13;
                    // Login spans 484 to 802, one pixel wider than the boxes on each side. Close
                    // at (865, 0), 34 square, ends at 898: one pixel from the right edge and flush
                    // with the top.
                    btn_login.Location = new System.Drawing.Point(484, 399);
                    btn_login.Size = new System.Drawing.Size(319, 48);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_13;
                    btn_close.Location = new System.Drawing.Point(865, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(140, 480);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    // MiddleLeft starts the text at the label's left edge and centres it
                    // vertically, so x 140 is where the version text begins, whatever the label's
                    // width.
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(7, 510);

                    // The phone-number label is hidden but still given a size, color, position and
                    // font, so those values are already in place if something later sets Visible.
                    // Its font takes the family of text_login_id's font, which was replaced above
                    // but kept the same family.
                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;

                case AppCore.APP_TYPE.OBVATRA:
                    // OBVATRA uses dark gray boxes (112, 112, 121) with WhiteSmoke text, the
                    // reverse of the light boxes with dark text in most cases.
                    this.Size = new System.Drawing.Size(580, 360);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_14");
                    
                    this.panel_body.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                    panel_body.BackgroundImage = Properties.Resources.login_bg14;
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;
            
                    // Remote help at (447, 4), 92x35, and close at (537, 4), 32x35, are repeated
                    // in MELNEVIK, TIMING and JALMETODELIVERY, which share this header row.
                    btn_remote_help.Location = new System.Drawing.Point(447, 4);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_14;
                    btn_remote_help.Size = new System.Drawing.Size(92, 35);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(112, 112, 121);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(112, 112, 121);
                    
                    // The boxes end at 416 (192 + 225) and are 40 pixels apart. They, and the
                    // white text on them, begin the centre-left layout also used in
                    // JALMETODELIVERY.
                    text_login_id.Location = new System.Drawing.Point(192, 199);
                    text_login_pw.Location = new System.Drawing.Point(192, 239);
                    text_login_id.ForeColor = System.Drawing.Color.WhiteSmoke;
                    text_login_pw.ForeColor = System.Drawing.Color.WhiteSmoke;
                    text_login_id.Size = new System.Drawing.Size(225, 19);
                    text_login_pw.Size = new System.Drawing.Size(225, 19);

                    check_save_login_pw.Location = new System.Drawing.Point(268, 271);
                    check_save_login_pw.Size = new System.Drawing.Size(175, 19);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.MistyRose;

                    btn_login.Image = Properties.Resources.login_button_14;
                    // Login spans 160 to 419, starting 32 pixels left of the boxes and ending 3
                    // past them.
                    btn_login.Location = new System.Drawing.Point(160, 316);
                    btn_login.Size = new System.Drawing.Size(260, 30);
                    btn_close.Image = Properties.Resources.login_close_button_14;
                    btn_close.Location = new System.Drawing.Point(537, 4);
                    btn_close.Size = new System.Drawing.Size(32, 35);

                    label_app_version.Location = new System.Drawing.Point(-20, 52);
                    label_app_version.ForeColor = System.Drawing.Color.MistyRose;


                    label_app_copyright.Size = new System.Drawing.Size(580, 21);
                    label_app_copyright.ForeColor = System.Drawing.Color.DarkViolet;
                    label_app_copyright.Location = new System.Drawing.Point(33, 451);
                   
                    break;

                case AppCore.APP_TYPE.MELNEVIK:
                    // MELNEVIK pairs a Snow panel with system-colored boxes and DarkBlue typed
                    // text.
                    this.Size = new System.Drawing.Size(580, 360);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_15");
            
                    this.panel_body.BackColor = System.Drawing.Color.Snow;
                    panel_body.BackgroundImage = Properties.Resources.login_bg15;
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;
            
                    btn_remote_help.Location = new System.Drawing.Point(447, 4);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_15;
                    btn_remote_help.Size = new System.Drawing.Size(92, 35);

                    text_login_id.BackColor = System.Drawing.SystemColors.ControlLightLight;
                    text_login_pw.BackColor = System.Drawing.SystemColors.ControlLightLight;
                    
                    // The boxes end at 543 (374 + 170) and are 41 pixels apart. The checkbox at x
                    // 445 is indented 71 pixels from them.
                    text_login_id.Location = new System.Drawing.Point(374, 140);
                    text_login_pw.Location = new System.Drawing.Point(374, 181);
                    text_login_id.ForeColor = System.Drawing.Color.DarkBlue;
                    text_login_pw.ForeColor = System.Drawing.Color.DarkBlue;
                    text_login_id.Size = new System.Drawing.Size(170, 19);
                    text_login_pw.Size = new System.Drawing.Size(170, 19);

                    check_save_login_pw.Location = new System.Drawing.Point(445, 211);
                    check_save_login_pw.Size = new System.Drawing.Size(175, 19);
                    check_save_login_pw.Text = "비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.DimGray;

                    btn_login.Image = Properties.Resources.login_button_15;
                    // Login spans 356 to 545, so its right edge matches the boxes' within two
                    // pixels.
                    btn_login.Location = new System.Drawing.Point(356, 243);
                    btn_login.Size = new System.Drawing.Size(190, 31);
                    btn_close.Image = Properties.Resources.login_close_button_15;
                    btn_close.Location = new System.Drawing.Point(537, 4);
                    btn_close.Size = new System.Drawing.Size(32, 35);

                    label_app_version.Location = new System.Drawing.Point(87, 319);
                    label_app_version.ForeColor = System.Drawing.Color.DimGray;


                    label_app_copyright.Size = new System.Drawing.Size(580, 21);
                    label_app_copyright.ForeColor = System.Drawing.Color.DarkViolet;
                    label_app_copyright.Location = new System.Drawing.Point(33, 451);
                   
                    break;

                case AppCore.APP_TYPE.TIMING:
                    // TIMING uses the same LightGoldenrodYellow panel color as OBVATRA but a
                    // different image and layout.
                    this.Size = new System.Drawing.Size(580, 360);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_16");
            
                    this.panel_body.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                    panel_body.BackgroundImage = Properties.Resources.login_bg16;
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;
            
                    btn_remote_help.Location = new System.Drawing.Point(447, 4);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_16;
                    btn_remote_help.Size = new System.Drawing.Size(92, 35);

                    text_login_id.BackColor = System.Drawing.Color.White;
                    text_login_pw.BackColor = System.Drawing.Color.White;
                    
                    // The boxes and the checkbox share x 380 and width 165, forming a column from
                    // 380 to 544. Rows start at y 140, 180 and 210.
                    text_login_id.Location = new System.Drawing.Point(380, 140);
                    text_login_pw.Location = new System.Drawing.Point(380, 180);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    // These boxes are 25 high, taller than the 19 used in most 580-wide cases.
                    text_login_id.Size = new System.Drawing.Size(165, 25);
                    text_login_pw.Size = new System.Drawing.Size(165, 25);

                    check_save_login_pw.Location = new System.Drawing.Point(380, 210);
                    check_save_login_pw.Size = new System.Drawing.Size(165, 20);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(234, 100, 29);

                    btn_login.Image = Properties.Resources.login_button_16;
                    // Login spans 355 to 545, so its right edge lines up with the input column's
                    // 544 within a pixel.
                    btn_login.Location = new System.Drawing.Point(355, 260);
                    btn_login.Size = new System.Drawing.Size(191, 26);
                    btn_close.Image = Properties.Resources.login_close_button_16;
                    btn_close.Location = new System.Drawing.Point(537, 4);
                    btn_close.Size = new System.Drawing.Size(32, 35);

                    label_app_version.Location = new System.Drawing.Point(80, 12);
                    label_app_version.ForeColor = System.Drawing.Color.White;


                    label_app_copyright.Size = new System.Drawing.Size(325, 21);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(0, 320);
                   
                    break;

                case AppCore.APP_TYPE.JALMETODELIVERY:
                    this.Size = new System.Drawing.Size(580, 360);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_17");
            
                    this.panel_body.BackColor = System.Drawing.Color.FromArgb(46,48,145);
                    panel_body.BackgroundImage = Properties.Resources.login_bg17;
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;
            
                    btn_remote_help.Location = new System.Drawing.Point(447, 4);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_17;
                    btn_remote_help.Size = new System.Drawing.Size(92, 35);

                    text_login_id.BackColor = System.Drawing.Color.White;
                    text_login_pw.BackColor = System.Drawing.Color.White;
                    
                    // The boxes end at 391 (192 + 200). The checkbox uses the same (268, 271) spot
                    // and 175x19 size as OBVATRA's.
                    text_login_id.Location = new System.Drawing.Point(192, 197);
                    text_login_pw.Location = new System.Drawing.Point(192, 238);
                    text_login_id.ForeColor = System.Drawing.Color.FromArgb(46,48,145);
                    text_login_pw.ForeColor = System.Drawing.Color.FromArgb(46,48,145);
                    text_login_id.Size = new System.Drawing.Size(200, 19);
                    text_login_pw.Size = new System.Drawing.Size(200, 19);

                    check_save_login_pw.Location = new System.Drawing.Point(268, 271);
                    check_save_login_pw.Size = new System.Drawing.Size(175, 19);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(46,48,145);

                    btn_login.Image = Properties.Resources.login_button_17;
                    // Login spans 159 to 420, a 262x32 bar below the checkbox, which ends at y
                    // 289.
                    btn_login.Location = new System.Drawing.Point(159, 290);
                    btn_login.Size = new System.Drawing.Size(262, 32);
                    btn_close.Image = Properties.Resources.login_close_button_17;
                    btn_close.Location = new System.Drawing.Point(537, 4);
                    btn_close.Size = new System.Drawing.Size(32, 35);

                    label_app_version.Location = new System.Drawing.Point(-15, 40);
                    label_app_version.ForeColor = System.Drawing.Color.FromArgb(46,48,145);


                    label_app_copyright.Size = new System.Drawing.Size(580, 21);
                    label_app_copyright.ForeColor = System.Drawing.Color.FromArgb(46,48,145);
                    label_app_copyright.Location = new System.Drawing.Point(0, 330);
                   
                    break;

                case AppCore.APP_TYPE.ONROAD:
                    // ONROAD and WELLEVO are the portrait cases, 600x780, and share the panel
                    // color (77, 162, 1).
                    this.Size = new System.Drawing.Size(600, 780);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_18");
            
                    this.panel_body.BackColor = System.Drawing.Color.FromArgb(77, 162, 1);
                    panel_body.BackgroundImage = Properties.Resources.login_bg18;
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;
            
                    // x 95 is a left column shared by remote help, the checkbox and login. Remote
                    // help sits near the bottom, at y 688.
                    btn_remote_help.Location = new System.Drawing.Point(95, 688);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_18;
                    btn_remote_help.Size = new System.Drawing.Size(61, 20);

                    text_login_id.BackColor = System.Drawing.Color.White;
                    text_login_pw.BackColor = System.Drawing.Color.White;
                    
                    // The boxes are 80 pixels apart (348 to 428) and end at 464 (245 + 220).
                    text_login_id.Location = new System.Drawing.Point(245, 348);
                    text_login_pw.Location = new System.Drawing.Point(245, 428);
                    text_login_id.ForeColor = System.Drawing.Color.FromArgb(19,19,19);
                    text_login_pw.ForeColor = System.Drawing.Color.FromArgb(19,19,19);
                    text_login_id.Size = new System.Drawing.Size(220, 22);
                    text_login_pw.Size = new System.Drawing.Size(220, 22);
                    // 20 pt is the largest box font in this method; the family still comes from
                    // the id box's existing font.
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 20);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 20);

                    check_save_login_pw.Location = new System.Drawing.Point(95, 500);
                    check_save_login_pw.Size = new System.Drawing.Size(175, 19);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(19, 19, 19);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_18;
                    // Login spans 95 to 506, 412x76. That leaves 95 pixels on its left and 93 on
                    // its right in the 600 width, so it is close to centred.
                    btn_login.Location = new System.Drawing.Point(95, 595);
                    btn_login.Size = new System.Drawing.Size(412, 76);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_18;
                    // Close ends at 561 (542 + 20 − 1), 38 pixels in from the right, at y 40.
                    btn_close.Location = new System.Drawing.Point(542, 40);
                    btn_close.Size = new System.Drawing.Size(20, 20);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(0, 20);
                    label_app_version.ForeColor = System.Drawing.Color.White;


                    label_app_copyright.Size = new System.Drawing.Size(600, 21);
                    label_app_copyright.ForeColor = System.Drawing.Color.FromArgb(46,48,145);
                    label_app_copyright.Location = new System.Drawing.Point(0, 730);
                   
                    break;

                case AppCore.APP_TYPE.WELLEVO:
                    // WELLEVO shares ONROAD's size and panel color, but places its controls
                    // differently and docks the login button.
                    this.Size = new System.Drawing.Size(600, 780);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_19");
            
                    this.panel_body.BackColor = System.Drawing.Color.FromArgb(77, 162, 1);
                    panel_body.BackgroundImage = Properties.Resources.login_bg19;
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;
            
                    // The checkbox at (98, 490) and remote help at (98, 530) share x 98, stacked
                    // 40 pixels apart.
                    btn_remote_help.Location = new System.Drawing.Point(98, 530);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_19;
                    btn_remote_help.Size = new System.Drawing.Size(61, 20);

                    text_login_id.BackColor = System.Drawing.Color.White;
                    text_login_pw.BackColor = System.Drawing.Color.White;
                    
                    // The boxes end at 494 (245 + 250) and, as in ONROAD, are 80 pixels apart,
                    // here at 18 pt.
                    text_login_id.Location = new System.Drawing.Point(245, 343);
                    text_login_pw.Location = new System.Drawing.Point(245, 423);
                    text_login_id.ForeColor = System.Drawing.Color.FromArgb(19,19,19);
                    text_login_pw.ForeColor = System.Drawing.Color.FromArgb(19,19,19);
                    text_login_id.Size = new System.Drawing.Size(250, 22);
                    text_login_pw.Size = new System.Drawing.Size(250, 22);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(98, 490);
                    check_save_login_pw.Size = new System.Drawing.Size(250, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(19, 19, 19);
                    // The checkbox takes 14 pt from the id box's family, while ONROAD leaves its
                    // checkbox font unchanged.
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_19;
                    btn_login.Location = new System.Drawing.Point(0, 660);
                    btn_login.Size = new System.Drawing.Size(600, 120);
                    // Dock takes over from the Anchor and Location set just above: the button is
                    // stretched to its parent's full width and pinned to the bottom, and only its
                    // 120 height is kept. With a parent as large as the 600x780 form, that puts it
                    // at (0, 660) and 600 wide, the same numbers written above.
                    btn_login.Dock = System.Windows.Forms.DockStyle.Bottom;
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_19;
                    // Close at (562, 20), 20 square, ends at 581, 19 pixels from the right edge.
                    btn_close.Location = new System.Drawing.Point(562, 20);
                    btn_close.Size = new System.Drawing.Size(20, 20);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(0, 20);
                    label_app_version.ForeColor = System.Drawing.Color.FromArgb(19, 19, 19);


                    label_app_copyright.Size = new System.Drawing.Size(600, 21);
                    label_app_copyright.ForeColor = System.Drawing.Color.FromArgb(19,19,19);
                    label_app_copyright.Location = new System.Drawing.Point(0, 620);
                   
                    break;


                case AppCore.APP_TYPE.OBROVO:                   
                    // OBROVO is 800x520, used by no other case.
                    this.Size = new System.Drawing.Size(800, 520);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_20");

                    this.panel_body.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
                    panel_body.BackgroundImage = Properties.Resources.login_bg20;
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;

                    btn_remote_help.Location = new System.Drawing.Point(420, 465);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_20;
                    btn_remote_help.Size = new System.Drawing.Size(57, 23);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(236,236,236);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(236,236,236);
                    text_login_id.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
                    text_login_pw.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);

                    // The id box spans 480 to 729 and the password box 560 to 729, so their right
                    // edges line up at 730 while their left edges differ by 80.
                    text_login_id.Location = new System.Drawing.Point(480, 154);
                    text_login_pw.Location = new System.Drawing.Point(560, 224);
                    text_login_id.Size = new System.Drawing.Size(250, 22);
                    text_login_pw.Size = new System.Drawing.Size(170, 22);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(420, 290);
                    check_save_login_pw.Size = new System.Drawing.Size(250, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_20;
                    // Login spans 420 to 740. Close at (750, 30), 21 square, ends at 770, 30
                    // pixels in from the right and matching its top offset.
                    btn_login.Location = new System.Drawing.Point(420, 383);
                    btn_login.Size = new System.Drawing.Size(321, 61);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_20;
                    btn_close.Location = new System.Drawing.Point(750, 30);
                    btn_close.Size = new System.Drawing.Size(21, 21);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(20, 20);
                    label_app_version.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    label_app_copyright.Size = new System.Drawing.Size(320, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
                    label_app_copyright.Location = new System.Drawing.Point(420, 500);
                    
                    break;

                case AppCore.APP_TYPE.ZALTEZO:                   
                    // ZALTEZO is 760x550, used by no other case. Its panel blue, (0, 104, 183), is
                    // reused as the typed-text color on white boxes.
                    this.Size = new System.Drawing.Size(760, 550);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_21");

                    this.panel_body.BackColor = System.Drawing.Color.FromArgb(0, 104, 183);
                    panel_body.BackgroundImage = Properties.Resources.login_bg21;
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;

                    btn_remote_help.Location = new System.Drawing.Point(425, 490);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_21;
                    btn_remote_help.Size = new System.Drawing.Size(57, 23);

                    text_login_id.BackColor = System.Drawing.Color.White;
                    text_login_pw.BackColor = System.Drawing.Color.White;
                    text_login_id.ForeColor = System.Drawing.Color.FromArgb(0, 104, 183);
                    text_login_pw.ForeColor = System.Drawing.Color.FromArgb(0, 104, 183);

                    // The boxes end at 689 (500 + 190) and are 69 pixels apart (176 to 245).
                    text_login_id.Location = new System.Drawing.Point(500, 176);
                    text_login_pw.Location = new System.Drawing.Point(500, 245);
                    text_login_id.Size = new System.Drawing.Size(190, 22);
                    text_login_pw.Size = new System.Drawing.Size(190, 22);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(425, 320);
                    check_save_login_pw.Size = new System.Drawing.Size(250, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.White;
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_21;
                    // Login spans 404 to 704. Close at (720, 20), 21 square, ends at 740, 20
                    // pixels in from the right and matching its y.
                    btn_login.Location = new System.Drawing.Point(404, 415);
                    btn_login.Size = new System.Drawing.Size(301, 56);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_21;
                    btn_close.Location = new System.Drawing.Point(720, 20);
                    btn_close.Size = new System.Drawing.Size(21, 21);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(20, 20);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    label_app_copyright.Size = new System.Drawing.Size(300, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(405, 530);
                    
                    break;


                case AppCore.APP_TYPE.NONSTOP:                   
                    // NONSTOP is 900x600 like FIRST but has its own geometry, and it shows the
                    // phone-number label.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_22");

                    this.panel_body.BackColor = System.Drawing.Color.White;
                    panel_body.BackgroundImage = Properties.Resources.login_bg22;
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;

                    // Remote help sits at (750, 512), 58x23, below login, which ends at y 492.
                    btn_remote_help.Location = new System.Drawing.Point(750, 512);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_22;
                    btn_remote_help.Size = new System.Drawing.Size(58, 23);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(236,236,236);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(236,236,236);
                    text_login_id.ForeColor = System.Drawing.Color.FromArgb(90,90,90);
                    text_login_pw.ForeColor = System.Drawing.Color.FromArgb(90,90,90);

                    // The boxes end at 804 (590 + 215) and are 87 pixels apart (178 to 265).
                    text_login_id.Location = new System.Drawing.Point(590, 178);
                    text_login_pw.Location = new System.Drawing.Point(590, 265);
                    text_login_id.Size = new System.Drawing.Size(215, 22);
                    text_login_pw.Size = new System.Drawing.Size(215, 22);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(500, 334);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(118, 118, 118);
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_22;
                    // Login spans 489 to 829. Close at (850, 30), 19 square, ends at 868, 31
                    // pixels from the right.
                    btn_login.Location = new System.Drawing.Point(489, 432);
                    btn_login.Size = new System.Drawing.Size(341, 61);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_22;
                    btn_close.Location = new System.Drawing.Point(850, 30);
                    btn_close.Size = new System.Drawing.Size(19, 19);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(20, 20);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    label_app_copyright.Size = new System.Drawing.Size(450, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(0, 530);

                    // NONSTOP and BEST are the only cases that set label_brand_telnum visible. All
                    // others either hide it or do not touch it.
                    label_brand_telnum.Visible = true;
                    label_brand_telnum.Size = new System.Drawing.Size(450, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    label_brand_telnum.Location = new System.Drawing.Point(0, 560);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;

                case AppCore.APP_TYPE.BEST:                   
                    // BEST is 750x600, used by no other case, and like NONSTOP it shows the phone
                    // label.
                    this.Size = new System.Drawing.Size(750, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_23");

                    this.panel_body.BackColor = System.Drawing.Color.White;
                    panel_body.BackgroundImage = Properties.Resources.login_bg23;
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;

                    // Remote help ends at 685 (628 + 58 − 1), the same right edge as login (365 +
                    // 321 − 1 = 685).
                    btn_remote_help.Location = new System.Drawing.Point(628, 538);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_23;
                    btn_remote_help.Size = new System.Drawing.Size(58, 23);

                    text_login_id.BackColor = System.Drawing.Color.White;
                    text_login_pw.BackColor = System.Drawing.Color.White;
                    text_login_id.ForeColor = System.Drawing.Color.FromArgb(90,90,90);
                    text_login_pw.ForeColor = System.Drawing.Color.FromArgb(90,90,90);

                    // The boxes end at 674 (460 + 215) and are 86 pixels apart.
                    text_login_id.Location = new System.Drawing.Point(460, 185);
                    text_login_pw.Location = new System.Drawing.Point(460, 271);
                    text_login_id.Size = new System.Drawing.Size(215, 22);
                    text_login_pw.Size = new System.Drawing.Size(215, 22);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(375, 350);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.White;
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_23;
                    btn_login.Location = new System.Drawing.Point(365, 458);
                    btn_login.Size = new System.Drawing.Size(321, 61);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_23;
                    // Close at (700, 30), 21 square, ends at 720, 29 pixels from the 750 width.
                    btn_close.Location = new System.Drawing.Point(700, 30);
                    btn_close.Size = new System.Drawing.Size(21, 21);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(20, 20);
                    label_app_version.ForeColor = System.Drawing.Color.Black;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    label_app_copyright.Size = new System.Drawing.Size(300, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.Black;
                    label_app_copyright.Location = new System.Drawing.Point(0, 538);

                    label_brand_telnum.Visible = true;
                    label_brand_telnum.Size = new System.Drawing.Size(300, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.Black;
                    label_brand_telnum.Location = new System.Drawing.Point(0, 560);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;

                case AppCore.APP_TYPE.GALTEMEX:                   
                    // At 400x520 GALTEMEX is the narrowest window here, and several of its
                    // controls are centred on x 200.
                    this.Size = new System.Drawing.Size(400, 520);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_24");

                    this.panel_body.BackColor = System.Drawing.Color.White;
                    panel_body.BackgroundImage = Properties.Resources.login_bg24;
                    label_btn_ngen.ForeColor = System.Drawing.Color.DimGray;

                    // Remote help ends at 340 (290 + 51 − 1), the same right edge as login (60 +
                    // 281 − 1 = 340).
                    btn_remote_help.Location = new System.Drawing.Point(290, 448);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_24;
                    btn_remote_help.Size = new System.Drawing.Size(51, 21);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
                    text_login_id.ForeColor = System.Drawing.Color.FromArgb(90,90,90);
                    text_login_pw.ForeColor = System.Drawing.Color.FromArgb(90,90,90);

                    // The boxes end at 329 (140 + 190) and are 59 pixels apart (183 to 242).
                    text_login_id.Location = new System.Drawing.Point(140, 183);
                    text_login_pw.Location = new System.Drawing.Point(140, 242);
                    text_login_id.Size = new System.Drawing.Size(190, 22);
                    text_login_pw.Size = new System.Drawing.Size(190, 22);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(70, 305);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(151, 151, 151);
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_24;
                    // Login spans 60 to 340: 60 pixels on the left and 59 on the right of the 400
                    // width, so it is centred within a pixel.
                    btn_login.Location = new System.Drawing.Point(60, 385);
                    btn_login.Size = new System.Drawing.Size(281, 49);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_24;
                    // Close is the smallest in this method at 15 square. It ends at x 360, 39
                    // pixels from the right, at y 40.
                    btn_close.Location = new System.Drawing.Point(346, 40);
                    btn_close.Size = new System.Drawing.Size(15, 15);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(22, 22);
                    label_app_version.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    label_app_copyright.Size = new System.Drawing.Size(360, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
                    label_app_copyright.Location = new System.Drawing.Point(20, 478);

                    // The phone label is hidden. Its position (225, 520) has its top at the same
                    // figure as the form height, so it would need moving before it could show
                    // inside the window.
                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(300, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.Black;
                    label_brand_telnum.Location = new System.Drawing.Point(225, 520);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;

    

                case AppCore.APP_TYPE.PELREDOR:                   
                    // PELREDOR is 800x540, used by no other case, with purple boxes (98, 80, 115)
                    // and White typed text.
                    this.Size = new System.Drawing.Size(800, 540);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_25");

                    this.panel_body.BackColor = System.Drawing.Color.White;
                    panel_body.BackgroundImage = Properties.Resources.login_bg25;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    // Remote help ends at 580 (530 + 51 − 1), matching login's right edge (220 +
                    // 361 − 1 = 580).
                    btn_remote_help.Location = new System.Drawing.Point(530, 409);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_25;
                    btn_remote_help.Size = new System.Drawing.Size(51, 21);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(98,80,115);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(98,80,115);
                    text_login_id.ForeColor = System.Drawing.Color.White;
                    text_login_pw.ForeColor = System.Drawing.Color.White;

                    // The boxes span 230 to 569, centred on x 400, half of the 800 width. They are
                    // 42 high and 95 apart.
                    text_login_id.Location = new System.Drawing.Point(230, 173);
                    text_login_pw.Location = new System.Drawing.Point(230, 268);
                    text_login_id.Size = new System.Drawing.Size(340, 42);
                    text_login_pw.Size = new System.Drawing.Size(340, 42);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    // Here the checkbox sits below login: login ends at y 379 (331 + 49 − 1), and
                    // the checkbox starts at 410.
                    check_save_login_pw.Location = new System.Drawing.Point(220, 410);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.White;
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_25;
                    btn_login.Location = new System.Drawing.Point(220, 331);
                    btn_login.Size = new System.Drawing.Size(361, 49);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_25;
                    // Close at (752, 30), 19 square, ends at 770, 29 pixels from the right.
                    btn_close.Location = new System.Drawing.Point(752, 30);
                    btn_close.Size = new System.Drawing.Size(19, 19);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(20, 20);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    label_app_copyright.Size = new System.Drawing.Size(420, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(190, 510);

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;


                case AppCore.APP_TYPE.DHD:
                    // DHD follows FIRST except that the boxes start at x 490 and are 305 wide,
                    // ending at 794 instead of 801.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_26");

                    this.panel_body.BackColor = System.Drawing.Color.White;
                    panel_body.BackgroundImage = Properties.Resources.login_bg26;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(762, 455);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_26;
                    btn_remote_help.Size = new System.Drawing.Size(42, 14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);

                    text_login_id.Location = new System.Drawing.Point(490, 225);
                    text_login_pw.Location = new System.Drawing.Point(490, 277);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    // A width of 305 with x 490 keeps the boxes inside login's span, 484 to 802,
                    // with 6 and 8 pixels to spare.
                    text_login_id.Size = new System.Drawing.Size(305, 40);
                    text_login_pw.Size = new System.Drawing.Size(305, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(484, 323);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(100, 111, 124);
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_26;
                    btn_login.Location = new System.Drawing.Point(484, 399);
                    btn_login.Size = new System.Drawing.Size(319, 48);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_26;
                    btn_close.Location = new System.Drawing.Point(865, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(140, 480);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(7, 510);

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;

                                    case AppCore.APP_TYPE.ZENVALIN:
                    // ZENVALIN matches DHD value for value, including the 490 x and 305 width of
                    // the boxes; only the numbered images and icon differ.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_27");

                    this.panel_body.BackColor = System.Drawing.Color.White;
                    panel_body.BackgroundImage = Properties.Resources.login_bg27;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(762, 455);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_27;
                    btn_remote_help.Size = new System.Drawing.Size(42, 14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);

                    text_login_id.Location = new System.Drawing.Point(490, 225);
                    text_login_pw.Location = new System.Drawing.Point(490, 277);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    text_login_id.Size = new System.Drawing.Size(305, 40);
                    text_login_pw.Size = new System.Drawing.Size(305, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(484, 323);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(100, 111, 124);
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_27;
                    btn_login.Location = new System.Drawing.Point(484, 399);
                    btn_login.Size = new System.Drawing.Size(319, 48);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_27;
                    btn_close.Location = new System.Drawing.Point(865, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(140, 480);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(7, 510);

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;


                    case AppCore.APP_TYPE.INFRA:
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_28");

                    this.panel_body.BackColor = System.Drawing.Color.White;
                    panel_body.BackgroundImage = Properties.Resources.login_bg28;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(762, 455);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_28;
                    btn_remote_help.Size = new System.Drawing.Size(42, 14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);

                    text_login_id.Location = new System.Drawing.Point(490, 225);
                    text_login_pw.Location = new System.Drawing.Point(490, 277);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    text_login_id.Size = new System.Drawing.Size(305, 40);
                    text_login_pw.Size = new System.Drawing.Size(305, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(484, 323);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(100, 111, 124);
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_28;
                    btn_login.Location = new System.Drawing.Point(484, 399);
                    btn_login.Size = new System.Drawing.Size(319, 48);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_28;
                    btn_close.Location = new System.Drawing.Point(865, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(140, 480);
                    // Brown replaces the White that DHD and ZENVALIN use for these three labels.
                    label_app_version.ForeColor = System.Drawing.Color.Brown;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.Brown;
                    label_app_copyright.Location = new System.Drawing.Point(7, 510);

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.Brown;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;


                case AppCore.APP_TYPE.LANDELIA:                   
                    // LANDELIA is 669x448, used by no other case.
                    this.Size = new System.Drawing.Size(669, 448);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_29");

                    this.panel_body.BackColor = System.Drawing.Color.FromArgb(43, 47, 76);
                    panel_body.BackgroundImage = Properties.Resources.login_bg29;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(506, 56);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_29;
                    btn_remote_help.Size = new System.Drawing.Size(104, 46);

                    // The box background equals the panel color (43, 47, 76), so the boxes blend
                    // into the panel and only their WhiteSmoke text stands out against it.
                    text_login_id.BackColor = System.Drawing.Color.FromArgb(43, 47, 76);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(43, 47, 76);
                    text_login_id.ForeColor = System.Drawing.Color.WhiteSmoke;
                    text_login_pw.ForeColor = System.Drawing.Color.WhiteSmoke;

                    text_login_id.Location = new System.Drawing.Point(355, 159);
                    text_login_pw.Location = new System.Drawing.Point(355, 233);
                    text_login_id.Size = new System.Drawing.Size(246, 22);
                    text_login_pw.Size = new System.Drawing.Size(246, 22);
                    // This constructor names the family directly, sets 14.25 in points, sets
                    // Regular style and passes a GDI character-set byte. If the named family is
                    // not installed, GDI+ falls back to a default family, and later lines that
                    // read text_login_id.Font.FontFamily get that fallback.
                    text_login_id.Font = new System.Drawing.Font("Gulim", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    text_login_pw.Font = new System.Drawing.Font("Gulim", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));

                    check_save_login_pw.Location = new System.Drawing.Point(261, 283);
                    check_save_login_pw.Size = new System.Drawing.Size(168, 19);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(100, 111, 124);
                    // The checkbox uses the same named family at 9.75 pt in Bold, not the
                    // size-only constructor used in most cases.
                    check_save_login_pw.Font = new System.Drawing.Font("Gulim", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_29;
                    btn_login.Location = new System.Drawing.Point(257, 310);
                    btn_login.Size = new System.Drawing.Size(349, 63);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_29;
                    // Close at (628, 6), 34 square, ends at 661, 8 pixels from the 669 width.
                    btn_close.Location = new System.Drawing.Point(628, 6);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(45, 13);
                    label_app_version.ForeColor = System.Drawing.Color.WhiteSmoke;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    label_app_version.Font = new System.Drawing.Font("GulimChe", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));

                    label_app_copyright.Size = new System.Drawing.Size(579, 21);
                    label_app_copyright.ForeColor = System.Drawing.Color.FromArgb(204, 255, 51);
                    label_app_copyright.Location = new System.Drawing.Point(45, 416);
                    label_app_copyright.Font = new System.Drawing.Font("GulimChe", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.Brown;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    // The phone label's family is read from text_login_id after that box's font
                    // was set to Gulim above, so it gets Gulim (or its fallback) at 16 pt Bold.
                    // Placed before the box font lines, it would pick up the box's previous family
                    // instead.
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;


                case AppCore.APP_TYPE.GGR:
                    // GGR is 900x600 like FIRST, but takes LANDELIA's panel color (43, 47, 76) and
                    // a Black label_btn_ngen.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_30");

                    this.panel_body.BackColor = System.Drawing.Color.FromArgb(43, 47, 76); 
                    panel_body.BackgroundImage = Properties.Resources.login_bg30;
                    label_btn_ngen.ForeColor = System.Drawing.Color.Black;

                    btn_remote_help.Location = new System.Drawing.Point(762, 455);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_30;
                    btn_remote_help.Size = new System.Drawing.Size(42, 14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);

                    // The boxes are 316x44, 55 apart (225 to 280), and end at 801, the same right
                    // edge as FIRST's.
                    text_login_id.Location = new System.Drawing.Point(486, 225);
                    text_login_pw.Location = new System.Drawing.Point(486, 280);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    text_login_id.Size = new System.Drawing.Size(316, 44);
                    text_login_pw.Size = new System.Drawing.Size(316, 44);
                    // These boxes use the named Gulim family at 14.25 pt, so the phone label's
                    // bold font below also inherits Gulim.
                    text_login_id.Font = new System.Drawing.Font("Gulim", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    text_login_pw.Font = new System.Drawing.Font("Gulim", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));

                    check_save_login_pw.Location = new System.Drawing.Point(484, 323);
                    // At 170 wide the checkbox is narrower than FIRST's 260. It ends at 653, which
                    // still fits the longer caption only if that caption renders within that width
                    // in 9.75 pt bold.
                    check_save_login_pw.Size = new System.Drawing.Size(170, 20);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(183, 188, 195);
                    check_save_login_pw.Font = new System.Drawing.Font("Gulim", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_30;
                    btn_login.Location = new System.Drawing.Point(484, 399);
                    btn_login.Size = new System.Drawing.Size(319, 48);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_30;
                    btn_close.Location = new System.Drawing.Point(865, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(140, 480);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(7, 510);

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.Brown;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;


               case AppCore.APP_TYPE.ELRONOR:
                    // ELRONOR repeats FIRST's layout exactly; only the resources numbered 31
                    // differ.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_31");

                    this.panel_body.BackColor = System.Drawing.Color.White;
                    panel_body.BackgroundImage = Properties.Resources.login_bg31;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(762, 455);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_31;
                    btn_remote_help.Size = new System.Drawing.Size(42, 14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);

                    text_login_id.Location = new System.Drawing.Point(485, 225);
                    text_login_pw.Location = new System.Drawing.Point(485, 277);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    text_login_id.Size = new System.Drawing.Size(317, 40);
                    text_login_pw.Size = new System.Drawing.Size(317, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(484, 323);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(100, 111, 124);
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_31;
                    btn_login.Location = new System.Drawing.Point(484, 399);
                    btn_login.Size = new System.Drawing.Size(319, 48);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_31;
                    btn_close.Location = new System.Drawing.Point(865, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(140, 480);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(7, 510);

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;

               case AppCore.APP_TYPE.MIVETEC:
                    // MIVETEC repeats FIRST's layout exactly; only the resources numbered 32
                    // differ.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_32");

                    this.panel_body.BackColor = System.Drawing.Color.White;
                    panel_body.BackgroundImage = Properties.Resources.login_bg32;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(762, 455);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_32;
                    btn_remote_help.Size = new System.Drawing.Size(42, 14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);

                    text_login_id.Location = new System.Drawing.Point(485, 225);
                    text_login_pw.Location = new System.Drawing.Point(485, 277);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    text_login_id.Size = new System.Drawing.Size(317, 40);
                    text_login_pw.Size = new System.Drawing.Size(317, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(484, 323);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(100, 111, 124);
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_32;
                    btn_login.Location = new System.Drawing.Point(484, 399);
                    btn_login.Size = new System.Drawing.Size(319, 48);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_32;
                    btn_close.Location = new System.Drawing.Point(865, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(140, 480);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(7, 510);

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;

               case AppCore.APP_TYPE.LANMELIN:
                    // LANMELIN is 900x600, but its inputs are centred rather than placed right:
                    // the boxes span 300 to 593 and login 288 to 606, both centred near x 447.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_33");

                    this.panel_body.BackColor = System.Drawing.Color.White;
                    panel_body.BackgroundImage = Properties.Resources.login_bg33;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(566, 455);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_33;
                    btn_remote_help.Size = new System.Drawing.Size(42, 14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);

                    // The boxes are 40 high, 52 apart, and use 14 pt rather than 18.
                    text_login_id.Location = new System.Drawing.Point(300, 227);
                    text_login_pw.Location = new System.Drawing.Point(300, 279);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    text_login_id.Size = new System.Drawing.Size(294, 40);
                    text_login_pw.Size = new System.Drawing.Size(294, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    check_save_login_pw.Location = new System.Drawing.Point(291, 323);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(100, 111, 124);
                    // The checkbox font drops to 12 pt, matching the smaller box font.
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 12);

                    // Unlike the neighbouring 900x600 cases, LANMELIN does not set btn_login's
                    // Anchor, so the button keeps its earlier anchoring while close and the
                    // version label get Top|Left.
                    btn_login.Image = Properties.Resources.login_button_33;
                    btn_login.Location = new System.Drawing.Point(288, 399);
                    btn_login.Size = new System.Drawing.Size(319, 48);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_33;
                    btn_close.Location = new System.Drawing.Point(865, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(400, 500);
                    label_app_version.ForeColor = System.Drawing.Color.Black;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.Black;
                    label_app_copyright.Location = new System.Drawing.Point(253, 530);

                    // Only Visible is set on the phone label here; its size, color, position and
                    // font keep earlier values.
                    label_brand_telnum.Visible = false;
                    break;

                case AppCore.APP_TYPE.NORMEVAN:
                    // NORMEVAN moves FIRST's right-side column down by 55 to 62 pixels: the boxes
                    // to y 287 and 339, the checkbox to 378, login to 455, remote help to 510.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_34");

                    this.panel_body.BackColor = System.Drawing.Color.White;
                    panel_body.BackgroundImage = Properties.Resources.login_bg34;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(762, 510);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_34;
                    btn_remote_help.Size = new System.Drawing.Size(42, 14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);

                    text_login_id.Location = new System.Drawing.Point(486, 287);
                    text_login_pw.Location = new System.Drawing.Point(486, 339);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    // The boxes are 308 wide, ending at 793, at 14 pt.
                    text_login_id.Size = new System.Drawing.Size(308, 40);
                    text_login_pw.Size = new System.Drawing.Size(308, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    check_save_login_pw.Location = new System.Drawing.Point(484, 378);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(100, 111, 124);
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 12);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_34;
                    btn_login.Location = new System.Drawing.Point(484, 455);
                    btn_login.Size = new System.Drawing.Size(319, 48);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_34;
                    btn_close.Location = new System.Drawing.Point(865, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(578, 555);
                    label_app_version.ForeColor = System.Drawing.Color.Black;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.Black;
                    label_app_copyright.Location = new System.Drawing.Point(445, 575);

                    // As in LANMELIN, only Visible is set on the phone label.
                    label_brand_telnum.Visible = false;
                    break;

                case AppCore.APP_TYPE.DREAM:
                    // DREAM repeats FIRST's layout exactly; only the resources numbered 35 differ.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_35");

                    this.panel_body.BackColor = System.Drawing.Color.White;
                    panel_body.BackgroundImage = Properties.Resources.login_bg35;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(762, 455);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_35;
                    btn_remote_help.Size = new System.Drawing.Size(42, 14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);

                    text_login_id.Location = new System.Drawing.Point(485, 225);
                    text_login_pw.Location = new System.Drawing.Point(485, 277);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    text_login_id.Size = new System.Drawing.Size(317, 40);
                    text_login_pw.Size = new System.Drawing.Size(317, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(484, 323);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(100, 111, 124);
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_35;
                    btn_login.Location = new System.Drawing.Point(484, 399);
                    btn_login.Size = new System.Drawing.Size(319, 48);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_35;
                    btn_close.Location = new System.Drawing.Point(865, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(140, 480);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(7, 510);

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;


                   case AppCore.APP_TYPE.RALVATEC:
                    // RALVATEC repeats FIRST's layout exactly; only the resources numbered 36
                    // differ.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_36");

                    this.panel_body.BackColor = System.Drawing.Color.White;
                    panel_body.BackgroundImage = Properties.Resources.login_bg36;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(762, 455);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_36;
                    btn_remote_help.Size = new System.Drawing.Size(42, 14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);

                    text_login_id.Location = new System.Drawing.Point(485, 225);
                    text_login_pw.Location = new System.Drawing.Point(485, 277);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    text_login_id.Size = new System.Drawing.Size(317, 40);
                    text_login_pw.Size = new System.Drawing.Size(317, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(484, 323);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(100, 111, 124);
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_36;
                    btn_login.Location = new System.Drawing.Point(484, 399);
                    btn_login.Size = new System.Drawing.Size(319, 48);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_36;
                    btn_close.Location = new System.Drawing.Point(865, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(140, 480);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(7, 510);

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;


                    case AppCore.APP_TYPE.SAFEDELIVERY:
                    // SAFEDELIVERY repeats FIRST's layout exactly; only the resources numbered 37
                    // differ.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_37");

                    this.panel_body.BackColor = System.Drawing.Color.White;        
                    panel_body.BackgroundImage = Properties.Resources.login_bg37;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(762, 455);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_37;
                    btn_remote_help.Size = new System.Drawing.Size(42, 14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);

                    text_login_id.Location = new System.Drawing.Point(485, 225);
                    text_login_pw.Location = new System.Drawing.Point(485, 277);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    text_login_id.Size = new System.Drawing.Size(317, 40);
                    text_login_pw.Size = new System.Drawing.Size(317, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(484, 323);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(100, 111, 124);
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_37;
                    btn_login.Location = new System.Drawing.Point(484, 399);
                    btn_login.Size = new System.Drawing.Size(319, 48);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_37;
                    btn_close.Location = new System.Drawing.Point(865, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(140, 480);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;                      

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(7, 510);

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;

                    case AppCore.APP_TYPE.NEXT:
                    // NEXT repeats FIRST's layout exactly; only the resources numbered 38 differ.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_38");

                    this.panel_body.BackColor = System.Drawing.Color.White;        
                    panel_body.BackgroundImage = Properties.Resources.login_bg38;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(762, 455);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_38;
                    btn_remote_help.Size = new System.Drawing.Size(42, 14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);

                    text_login_id.Location = new System.Drawing.Point(485, 225);
                    text_login_pw.Location = new System.Drawing.Point(485, 277);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    text_login_id.Size = new System.Drawing.Size(317, 40);
                    text_login_pw.Size = new System.Drawing.Size(317, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(484, 323);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(100, 111, 124);
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_38;
                    btn_login.Location = new System.Drawing.Point(484, 399);
                    btn_login.Size = new System.Drawing.Size(319, 48);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_38;
                    btn_close.Location = new System.Drawing.Point(865, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(140, 480);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;                      

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(7, 510);

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);
             
                    break;

                    case AppCore.APP_TYPE.VELVILOR:
                    // VELVILOR follows FIRST with three changes: remote help at (761, 455) and
                    // 44x14, boxes colored (189, 188, 188), and box x of 486, ending at 802.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_39");

                    this.panel_body.BackColor = System.Drawing.Color.White;        
                    panel_body.BackgroundImage = Properties.Resources.login_bg39;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(761, 455);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_39;
                    btn_remote_help.Size = new System.Drawing.Size(44, 14);

                    // This darker gray box color is used only by VELVILOR.
                    text_login_id.BackColor = System.Drawing.Color.FromArgb(189,188,188);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(189,188,188);

                    text_login_id.Location = new System.Drawing.Point(486, 225);
                    text_login_pw.Location = new System.Drawing.Point(486, 277);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    text_login_id.Size = new System.Drawing.Size(317, 40);
                    text_login_pw.Size = new System.Drawing.Size(317, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(484, 323);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(100, 111, 124);
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_39;
                    btn_login.Location = new System.Drawing.Point(484, 399);
                    btn_login.Size = new System.Drawing.Size(319, 48);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_39;
                    btn_close.Location = new System.Drawing.Point(865, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(140, 480);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;                      

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(7, 510);

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;

                    case AppCore.APP_TYPE.FESTA:
                    // FESTA follows FIRST with remote help as in VELVILOR, boxes colored (226,
                    // 226, 226), and boxes starting at x 465 and 360 wide, ending at 824.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_40");

                    this.panel_body.BackColor = System.Drawing.Color.White;        
                    panel_body.BackgroundImage = Properties.Resources.login_bg40;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(761, 455);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_40;
                    btn_remote_help.Size = new System.Drawing.Size(44, 14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(226,226,226);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(226,226,226);

                    text_login_id.Location = new System.Drawing.Point(465, 225);
                    text_login_pw.Location = new System.Drawing.Point(465, 277);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    // At 360 wide the boxes run 21 pixels past login's right edge (484 + 319 − 1 =
                    // 802), so the input column is wider than the button.
                    text_login_id.Size = new System.Drawing.Size(360, 40);
                    text_login_pw.Size = new System.Drawing.Size(360, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(484, 323);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(100, 111, 124);
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_40;
                    btn_login.Location = new System.Drawing.Point(484, 399);
                    btn_login.Size = new System.Drawing.Size(319, 48);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_40;
                    btn_close.Location = new System.Drawing.Point(865, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(140, 480);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;                      

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(7, 510);

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;  

                    case AppCore.APP_TYPE.OBRANEX:
                    // OBRANEX moves FIRST's column down and widens it: boxes at (468, 252) and
                    // (468, 303), 360 wide; login at (463, 423), 370x36; checkbox caption in
                    // Black.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_41");

                    this.panel_body.BackColor = System.Drawing.Color.White;        
                    panel_body.BackgroundImage = Properties.Resources.login_bg41;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(783, 440);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_41;
                    btn_remote_help.Size = new System.Drawing.Size(44, 14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(226,226,226);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(226,226,226);

                    text_login_id.Location = new System.Drawing.Point(468, 252);
                    text_login_pw.Location = new System.Drawing.Point(468, 303);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    text_login_id.Size = new System.Drawing.Size(360, 40);
                    text_login_pw.Size = new System.Drawing.Size(360, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(470, 345);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_41;
                    btn_login.Location = new System.Drawing.Point(463, 423);
                    btn_login.Size = new System.Drawing.Size(370, 36);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_41;
                    // Close at x 866, 34 wide, ends at 899, the last pixel of the 900 width, flush
                    // with the right and top edges. FIRST's close at 865 stops one pixel short.
                    btn_close.Location = new System.Drawing.Point(866, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(140, 480);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;                      

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(7, 510);

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;  

                    case AppCore.APP_TYPE.UFO:
                    // UFO centres its layout on the 900 width and sets box fonts by family name,
                    // not from the box's existing family.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_42");

                    this.panel_body.BackColor = System.Drawing.Color.White;        
                    panel_body.BackgroundImage = Properties.Resources.login_bg42;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    // Remote help is 67x54 at (808, 527), bottom right, ending at x 874 and y 580.
                    btn_remote_help.Location = new System.Drawing.Point(808, 527);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_42;
                    btn_remote_help.Size = new System.Drawing.Size(67,54);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(245,245,245);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(245,245,245);

                    text_login_id.Location = new System.Drawing.Point(328, 278);
                    text_login_pw.Location = new System.Drawing.Point(328, 353);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    text_login_id.Size = new System.Drawing.Size(310, 40);
                    text_login_pw.Size = new System.Drawing.Size(310, 40);
                    // The family is given by its Korean name at 16 pt. If it is not installed,
                    // GDI+ substitutes a default family, and every later line that reads
                    // text_login_id.Font.FontFamily in this case gets the substitute.
                    text_login_id.Font = new System.Drawing.Font("맑은 고딕",16);
                    text_login_pw.Font = new System.Drawing.Font("맑은 고딕",16);

                    check_save_login_pw.Location = new System.Drawing.Point(460, 409);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(118, 118, 118);
                    check_save_login_pw.Font = new System.Drawing.Font("맑은 고딕", 12);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_42;
                    // Login spans 250 to 649, centred on 450, half of the 900 width.
                    btn_login.Location = new System.Drawing.Point(250, 445);
                    btn_login.Size = new System.Drawing.Size(400, 60);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_42;
                    btn_close.Location = new System.Drawing.Point(866, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    // No TextAlign is set on the version label here, so it keeps its earlier
                    // alignment, unlike its neighbours, which force MiddleLeft.
                    label_app_version.Location = new System.Drawing.Point(370, 530);
                    label_app_version.ForeColor = System.Drawing.Color.Black;

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.Location = new System.Drawing.Point(263, 560);
                    label_app_copyright.ForeColor = System.Drawing.Color.Black;

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.Black;
                    label_brand_telnum.Location = new System.Drawing.Point(200, 580);
                    // The phone label's family comes from text_login_id, which at this point holds
                    // the family named two statements up, so the hidden label would render in that
                    // family at 16 pt Bold.
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;      

                    case AppCore.APP_TYPE.HANDAEATS:
                    // HANDAEATS follows OBRANEX's column with small changes: remote help at (783,
                    // 470), boxes at x 474 and 352 wide, ending at 825, and a 13 pt checkbox
                    // caption.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_43");

                    this.panel_body.BackColor = System.Drawing.Color.White;        
                    panel_body.BackgroundImage = Properties.Resources.login_bg43;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(783, 470);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_43;
                    btn_remote_help.Size = new System.Drawing.Size(44, 14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(226,226,226);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(226,226,226);

                    text_login_id.Location = new System.Drawing.Point(474, 253);
                    text_login_pw.Location = new System.Drawing.Point(474, 303);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    text_login_id.Size = new System.Drawing.Size(352, 40);
                    text_login_pw.Size = new System.Drawing.Size(352, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(470, 345);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    // 13 pt is used only by HANDAEATS, CALMEVEX and VROONGNETWORKS for the
                    // checkbox caption.
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 13);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_43;
                    btn_login.Location = new System.Drawing.Point(463, 423);
                    btn_login.Size = new System.Drawing.Size(370, 36);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_43;
                    btn_close.Location = new System.Drawing.Point(866, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(140, 480);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;                      

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(7, 510);

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;  
                    

                    case AppCore.APP_TYPE.CALMEVEX:
                    // CALMEVEX repeats HANDAEATS value for value; only the resources numbered 44
                    // differ.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_44");

                    this.panel_body.BackColor = System.Drawing.Color.White;        
                    panel_body.BackgroundImage = Properties.Resources.login_bg44;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(783, 470);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_44;
                    btn_remote_help.Size = new System.Drawing.Size(44,14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(226,226,226);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(226,226,226);

                    text_login_id.Location = new System.Drawing.Point(474, 253);
                    text_login_pw.Location = new System.Drawing.Point(474, 303);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    text_login_id.Size = new System.Drawing.Size(352, 40);
                    text_login_pw.Size = new System.Drawing.Size(352, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(470, 345);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 13);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_44;
                    btn_login.Location = new System.Drawing.Point(463, 423);
                    btn_login.Size = new System.Drawing.Size(370, 36);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_44;
                    btn_close.Location = new System.Drawing.Point(866, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(140, 480);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;                      

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(7, 510);

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);
                    break;   
                    
                    case AppCore.APP_TYPE.VROONGNETWORKS:
                    // VROONGNETWORKS is HANDAEATS shifted up 25 pixels: remote help to y 445,
                    // boxes to 228 and 278, checkbox to 320, login to 398. The boxes also move 5
                    // left to x 469, and the checkbox 3 left to 467.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = (System.Drawing.Icon)Properties.Resources.ResourceManager.GetObject("ic_launcher_45");

                    this.panel_body.BackColor = System.Drawing.Color.White;        
                    panel_body.BackgroundImage = Properties.Resources.login_bg45;
                    label_btn_ngen.ForeColor = System.Drawing.Color.White;

                    btn_remote_help.Location = new System.Drawing.Point(783, 445);
                    btn_remote_help.Image = Properties.Resources.login_remote_help_button_45;
                    btn_remote_help.Size = new System.Drawing.Size(44,14);

                    text_login_id.BackColor = System.Drawing.Color.FromArgb(226,226,226);
                    text_login_pw.BackColor = System.Drawing.Color.FromArgb(226,226,226);

                    text_login_id.Location = new System.Drawing.Point(469, 228);
                    text_login_pw.Location = new System.Drawing.Point(469, 278);
                    text_login_id.ForeColor = System.Drawing.Color.Black;
                    text_login_pw.ForeColor = System.Drawing.Color.Black;
                    text_login_id.Size = new System.Drawing.Size(352, 40);
                    text_login_pw.Size = new System.Drawing.Size(352, 40);
                    text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);

                    check_save_login_pw.Location = new System.Drawing.Point(467, 320);
                    check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    check_save_login_pw.Text = "아이디/비밀번호 저장";
                    check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 13);

                    btn_login.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_login.Image = Properties.Resources.login_button_45;
                    btn_login.Location = new System.Drawing.Point(463, 398);
                    btn_login.Size = new System.Drawing.Size(370, 36);
                    btn_close.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    btn_close.Image = Properties.Resources.login_close_button_45;
                    btn_close.Location = new System.Drawing.Point(866, 0);
                    btn_close.Size = new System.Drawing.Size(34, 34);

                    label_app_version.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
                    label_app_version.Location = new System.Drawing.Point(140, 480);
                    label_app_version.ForeColor = System.Drawing.Color.White;
                    label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;                      

                    label_app_copyright.Size = new System.Drawing.Size(390, 20);
                    label_app_copyright.ForeColor = System.Drawing.Color.White;
                    label_app_copyright.Location = new System.Drawing.Point(7, 510);

                    label_brand_telnum.Visible = false;
                    label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    label_brand_telnum.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16, System.Drawing.FontStyle.Bold);

                    break;               
                }
            }
        }
    }
