/*
 * Lays out the per-item button pairs and old-version labels of eight hardware group lists on the
 * form, using only the current group lists and the positions of background panels. For each list,
 * the Count picks one block, and the entry at index i is placed on row i, at Y = panel Y + 3 +
 * 38·i. The entry's text key chooses which controls move: btn_X goes to X 584 against the group's
 * *_bg3 panel, btn_X1 goes to X 423 against *_bg4, and the Xold label is centred on the new btn_X.
 * Keys that match nothing, and lists longer than a group's blocks handle, leave their controls
 * where they were. Only Location values are written, and no list is changed.
 */
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Management;


namespace Smart_update
{
    public partial class Form1 : Form
    {

               /// <summary>
               /// Takes no arguments and returns nothing. Its inputs are the group lists, the
               /// chipsetLv, intelrsLv, intelmeLv, vgaLv and nvgaLv fields, and the current
               /// Location and Size of the panels and labels. Each group section reads and writes
               /// only its own controls, so the sections could run in any order. The panels must
               /// already be in their final places, because every button Y is read from them. With
               /// the same state, a second call writes the same positions again.
               /// </summary>
               private void finalLocation()
        {
            // An empty chipset list skips this section, so the chipset, intelrs, intelme and
            // intelrps controls keep their current positions. The Count tests below are separate
            // ifs rather than else-ifs. Count does not change between them, so at most one block
            // runs. A Count above 4 matches no block and also moves nothing.
            if (chipset_group.Count != 0)
            {
                // With one entry, only row one (offset 3) is filled. The key is matched with
                // string ==, which is an exact, case-sensitive comparison. A key such as "Chipset"
                // or "chipset " therefore matches no branch and leaves every control in this group
                // where it was.
                if (chipset_group.Count == 1)
                {
                    // The "chipset" key moves three controls together: btn_chipset, its partner
                    // btn_chipset1, and the chipsetold label.
                    if (chipset_group[0].ToString() == "chipset")
                    {
                        // Row one sits 3 px below the top of chipset_bg3. For example, with
                        // chipset_bg3 at Y 120, btn_chipset moves to (584, 123).
                        btn_chipset.Location = new Point(584, chipset_bg3.Location.Y + 3);
                        // The partner button takes its Y from chipset_bg4, not chipset_bg3. If the
                        // two panels sit at different heights, the two buttons of the pair line up
                        // with their own panels and not with each other. With chipset_bg4 at Y
                        // 300, btn_chipset1 lands at (423, 303).
                        btn_chipset1.Location = new Point(423, chipset_bg4.Location.Y + 3);

                        // Centres the label on btn_chipset.Y + 17, which reads the Y set two lines
                        // up. If the label line ran first, the label would follow the button's old
                        // position. Example: button Y 123 and label height 15 give 123 + 17 - 7 =
                        // 133, because integer division drops the half pixel. When chipsetLv is
                        // non-null the label keeps its X. When it is null, X is also set to
                        // chipset_bg2.X + 8.
                        if (chipsetLv != null) { chipsetold.Location = new Point(chipsetold.Location.X, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                        else if (chipsetLv == null) { chipsetold.Location = new Point(chipset_bg2.Location.X + 8, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                    }
                    else if (chipset_group[0].ToString() == "intelrs")
                    {
                        // The "intelrs" key uses the same row-one offsets as "chipset". Because
                        // the two keys are in an else-if chain, one entry can move only one
                        // control set.
                        btn_intelrs.Location = new Point(584, chipset_bg3.Location.Y + 3);
                        // btn_intelrs1 follows chipset_bg4, the same panel the other chipset-group
                        // partner buttons use, so every partner in this group shares one X of 423.
                        btn_intelrs1.Location = new Point(423, chipset_bg4.Location.Y + 3);

                        // Follows the same two-way rule as the chipset label. With intelrsLv null,
                        // the label X becomes chipset_bg2.X + 8. For example, with chipset_bg2 at
                        // X 40, the label X is 48. The shared panel means all chipset-group labels
                        // without an Lv value line up on one left edge.
                        if (intelrsLv != null) { intelrsold.Location = new Point(intelrsold.Location.X, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                        else if (intelrsLv == null) { intelrsold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                    }
                    else if (chipset_group[0].ToString() == "intelme")
                    {
                        // The "intelme" key places btn_intelme and btn_intelme1 on row one, using
                        // the same 584 and 423 X values as the other keys.
                        btn_intelme.Location = new Point(584, chipset_bg3.Location.Y + 3);
                        btn_intelme1.Location = new Point(423, chipset_bg4.Location.Y + 3);

                        // intelmeLv chooses, like the other Lv checks, whether intelmeold keeps
                        // its X or moves to chipset_bg2.X + 8. Y is centred on btn_intelme in both
                        // branches.
                        if (intelmeLv != null) { intelmeold.Location = new Point(intelmeold.Location.X, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                        else if (intelmeLv == null) { intelmeold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                    }
                    else if (chipset_group[0].ToString() == "intelrps")
                    {
                        // The "intelrps" key moves btn_intelrps and btn_intelrps1 to row one of
                        // the chipset panels.
                        btn_intelrps.Location = new Point(584, chipset_bg3.Location.Y + 3);
                        btn_intelrps1.Location = new Point(423, chipset_bg4.Location.Y + 3);

                        // Unlike the other chipset-group keys, intelrps has no Lv check, so
                        // intelrpsold only ever changes Y here. Its X stays whatever it was before
                        // the call.
                        intelrpsold.Location = new Point(intelrpsold.Location.X, btn_intelrps.Location.Y + 17 - intelrpsold.Size.Height / 2);
                    }

                }



                // Two entries fill rows one and two, at offsets 3 and 41, which are 38 px apart.
                // Both index checks always run. If both entries carry the same key, the second
                // row's assignments run last and win. For example, {"intelme","intelme"} leaves
                // btn_intelme at bg3.Y + 41, and nothing occupies row one.
                if (chipset_group.Count == 2)
                {
                    //第一排图标
                    if (chipset_group[0].ToString() == "chipset")
                    {
                        // The first-row code is the same as in the one-entry block. The only
                        // difference is that a second row is placed after it.
                        btn_chipset.Location = new Point(584, chipset_bg3.Location.Y + 3);
                        btn_chipset1.Location = new Point(423, chipset_bg4.Location.Y + 3);

                        // The label rule is the same as in the one-entry case. Because each key
                        // has its own label, two different keys never move the same label.
                        if (chipsetLv != null) { chipsetold.Location = new Point(chipsetold.Location.X, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                        else if (chipsetLv == null) { chipsetold.Location = new Point(chipset_bg2.Location.X + 8, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                    }
                    else if (chipset_group[0].ToString() == "intelrs")
                    {
                        // An "intelrs" key at index 0 sends the intelrs controls to row one. They
                        // are moved again only if index 1 is also "intelrs".
                        btn_intelrs.Location = new Point(584, chipset_bg3.Location.Y + 3);
                        btn_intelrs1.Location = new Point(423, chipset_bg4.Location.Y + 3);

                        if (intelrsLv != null) { intelrsold.Location = new Point(intelrsold.Location.X, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                        else if (intelrsLv == null) { intelrsold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                    }
                    else if (chipset_group[0].ToString() == "intelme")
                    {
                        // An "intelme" key at index 0 takes row one. Its Y depends only on the
                        // panel, not on which key sits on the other row.
                        btn_intelme.Location = new Point(584, chipset_bg3.Location.Y + 3);
                        btn_intelme1.Location = new Point(423, chipset_bg4.Location.Y + 3);

                        if (intelmeLv != null) { intelmeold.Location = new Point(intelmeold.Location.X, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                        else if (intelmeLv == null) { intelmeold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                    }
                    else if (chipset_group[0].ToString() == "intelrps")
                    {
                        // "intelrps" at index 0 uses the row-one offset of 3 on both chipset_bg3
                        // and chipset_bg4.
                        btn_intelrps.Location = new Point(584, chipset_bg3.Location.Y + 3);
                        btn_intelrps1.Location = new Point(423, chipset_bg4.Location.Y + 3);

                        // The intelrps label keeps its X and is only re-centred vertically on its
                        // button.
                        intelrpsold.Location = new Point(intelrpsold.Location.X, btn_intelrps.Location.Y + 17 - intelrpsold.Size.Height / 2);
                    }

                    //第二排图标
                    if (chipset_group[1].ToString() == "chipset")
                    {
                        // Row two is 41 px below the panel top, one 38 px step after row one.
                        // Example: chipset_bg3 at Y 120 puts btn_chipset at (584, 161).
                        btn_chipset.Location = new Point(584, chipset_bg3.Location.Y + 41);
                        // The partner button uses the same 41 offset against chipset_bg4, so the
                        // two buttons keep the same row spacing as each other.
                        btn_chipset1.Location = new Point(423, chipset_bg4.Location.Y + 41);

                        // Recomputed from the row-two Y. Example: button Y 161 and label height 20
                        // give 161 + 17 - 10 = 168, so the label's centre is at 178, the same as
                        // btn_chipset.Y + 17.
                        if (chipsetLv != null) { chipsetold.Location = new Point(chipsetold.Location.X, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                        else if (chipsetLv == null) { chipsetold.Location = new Point(chipset_bg2.Location.X + 8, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                    }
                    else if (chipset_group[1].ToString() == "intelrs")
                    {
                        // "intelrs" on the second row. If index 0 was also "intelrs", these lines
                        // overwrite the row-one positions set just above.
                        btn_intelrs.Location = new Point(584, chipset_bg3.Location.Y + 41);
                        btn_intelrs1.Location = new Point(423, chipset_bg4.Location.Y + 41);

                        if (intelrsLv != null) { intelrsold.Location = new Point(intelrsold.Location.X, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                        else if (intelrsLv == null) { intelrsold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                    }
                    else if (chipset_group[1].ToString() == "intelme")
                    {
                        // "intelme" on row two follows the same pattern, with the 41 offset on
                        // both panels.
                        btn_intelme.Location = new Point(584, chipset_bg3.Location.Y + 41);
                        btn_intelme1.Location = new Point(423, chipset_bg4.Location.Y + 41);

                        if (intelmeLv != null) { intelmeold.Location = new Point(intelmeold.Location.X, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                        else if (intelmeLv == null) { intelmeold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                    }
                    else if (chipset_group[1].ToString() == "intelrps")
                    {
                        // "intelrps" on row two; its partner goes to chipset_bg4.Y + 41.
                        btn_intelrps.Location = new Point(584, chipset_bg3.Location.Y + 41);
                        btn_intelrps1.Location = new Point(423, chipset_bg4.Location.Y + 41);

                        // The label Y follows the button and its X is left alone, as in the
                        // row-one case.
                        intelrpsold.Location = new Point(intelrpsold.Location.X, btn_intelrps.Location.Y + 17 - intelrpsold.Size.Height / 2);
                    }




                }



                // Three entries add a third row at offset 79. The sequence 3, 41, 79 keeps the
                // same 38 px step, so adding a row means extending this pattern. Each of the three
                // index checks is an independent if chain.
                if (chipset_group.Count == 3)
                {
                    //第一排图标
                    if (chipset_group[0].ToString() == "chipset")
                    {
                        // Row one in the three-entry block uses the same offsets as the one- and
                        // two-entry blocks. A given key lands in the same place no matter how long
                        // the list is, as long as its index is the same.
                        btn_chipset.Location = new Point(584, chipset_bg3.Location.Y + 3);
                        btn_chipset1.Location = new Point(423, chipset_bg4.Location.Y + 3);

                        if (chipsetLv != null) { chipsetold.Location = new Point(chipsetold.Location.X, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                        else if (chipsetLv == null) { chipsetold.Location = new Point(chipset_bg2.Location.X + 8, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                    }
                    else if (chipset_group[0].ToString() == "intelrs")
                    {
                        btn_intelrs.Location = new Point(584, chipset_bg3.Location.Y + 3);
                        btn_intelrs1.Location = new Point(423, chipset_bg4.Location.Y + 3);

                        if (intelrsLv != null) { intelrsold.Location = new Point(intelrsold.Location.X, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                        else if (intelrsLv == null) { intelrsold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                    }
                    else if (chipset_group[0].ToString() == "intelme")
                    {
                        btn_intelme.Location = new Point(584, chipset_bg3.Location.Y + 3);
                        btn_intelme1.Location = new Point(423, chipset_bg4.Location.Y + 3);

                        if (intelmeLv != null) { intelmeold.Location = new Point(intelmeold.Location.X, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                        else if (intelmeLv == null) { intelmeold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                    }
                    else if (chipset_group[0].ToString() == "intelrps")
                    {
                        btn_intelrps.Location = new Point(584, chipset_bg3.Location.Y + 3);
                        btn_intelrps1.Location = new Point(423, chipset_bg4.Location.Y + 3);

                        intelrpsold.Location = new Point(intelrpsold.Location.X, btn_intelrps.Location.Y + 17 - intelrpsold.Size.Height / 2);
                    }

                    //第二排图标
                    if (chipset_group[1].ToString() == "chipset")
                    {
                        // Row two of three. The second entry lands at offset 41 whatever the first
                        // entry was.
                        btn_chipset.Location = new Point(584, chipset_bg3.Location.Y + 41);
                        btn_chipset1.Location = new Point(423, chipset_bg4.Location.Y + 41);

                        if (chipsetLv != null) { chipsetold.Location = new Point(chipsetold.Location.X, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                        else if (chipsetLv == null) { chipsetold.Location = new Point(chipset_bg2.Location.X + 8, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                    }
                    else if (chipset_group[1].ToString() == "intelrs")
                    {
                        btn_intelrs.Location = new Point(584, chipset_bg3.Location.Y + 41);
                        btn_intelrs1.Location = new Point(423, chipset_bg4.Location.Y + 41);

                        if (intelrsLv != null) { intelrsold.Location = new Point(intelrsold.Location.X, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                        else if (intelrsLv == null) { intelrsold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                    }
                    else if (chipset_group[1].ToString() == "intelme")
                    {
                        btn_intelme.Location = new Point(584, chipset_bg3.Location.Y + 41);
                        btn_intelme1.Location = new Point(423, chipset_bg4.Location.Y + 41);

                        if (intelmeLv != null) { intelmeold.Location = new Point(intelmeold.Location.X, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                        else if (intelmeLv == null) { intelmeold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                    }
                    else if (chipset_group[1].ToString() == "intelrps")
                    {
                        btn_intelrps.Location = new Point(584, chipset_bg3.Location.Y + 41);
                        btn_intelrps1.Location = new Point(423, chipset_bg4.Location.Y + 41);

                        intelrpsold.Location = new Point(intelrpsold.Location.X, btn_intelrps.Location.Y + 17 - intelrpsold.Size.Height / 2);
                    }

                    //第三排图标
                    if (chipset_group[2].ToString() == "chipset")
                    {
                        // Third row: offset 79 = 3 + 2·38. Example: chipset_bg3 at Y 120 gives
                        // btn_chipset Y 199.
                        btn_chipset.Location = new Point(584, chipset_bg3.Location.Y + 79);
                        // The partner is placed at chipset_bg4.Y + 79. With chipset_bg4 at Y 300
                        // it ends at (423, 379).
                        btn_chipset1.Location = new Point(423, chipset_bg4.Location.Y + 79);

                        // Same label rule, now on row three. Example: button Y 199 and label
                        // height 16 give 199 + 17 - 8 = 208.
                        if (chipsetLv != null) { chipsetold.Location = new Point(chipsetold.Location.X, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                        else if (chipsetLv == null) { chipsetold.Location = new Point(chipset_bg2.Location.X + 8, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                    }
                    else if (chipset_group[2].ToString() == "intelrs")
                    {
                        // "intelrs" on row three, with the offsets matching the "chipset" branch
                        // above.
                        btn_intelrs.Location = new Point(584, chipset_bg3.Location.Y + 79);
                        btn_intelrs1.Location = new Point(423, chipset_bg4.Location.Y + 79);

                        if (intelrsLv != null) { intelrsold.Location = new Point(intelrsold.Location.X, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                        else if (intelrsLv == null) { intelrsold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                    }
                    else if (chipset_group[2].ToString() == "intelme")
                    {
                        // "intelme" on row three.
                        btn_intelme.Location = new Point(584, chipset_bg3.Location.Y + 79);
                        btn_intelme1.Location = new Point(423, chipset_bg4.Location.Y + 79);

                        if (intelmeLv != null) { intelmeold.Location = new Point(intelmeold.Location.X, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                        else if (intelmeLv == null) { intelmeold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                    }
                    else if (chipset_group[2].ToString() == "intelrps")
                    {
                        // "intelrps" on row three.
                        btn_intelrps.Location = new Point(584, chipset_bg3.Location.Y + 79);
                        btn_intelrps1.Location = new Point(423, chipset_bg4.Location.Y + 79);

                        // As elsewhere, only the intelrps label's Y changes.
                        intelrpsold.Location = new Point(intelrpsold.Location.X, btn_intelrps.Location.Y + 17 - intelrpsold.Size.Height / 2);
                    }
                }


                // Four entries add row four at offset 117 = 3 + 3·38. This is the largest list the
                // chipset section places. Because there are exactly four known keys, a list of
                // four distinct known keys fills every row once.
                if (chipset_group.Count == 4)
                {
                    //第一排图标
                    if (chipset_group[0].ToString() == "chipset")
                    {
                        // Row one of four; the code is the same as the shorter blocks' row one.
                        btn_chipset.Location = new Point(584, chipset_bg3.Location.Y + 3);
                        btn_chipset1.Location = new Point(423, chipset_bg4.Location.Y + 3);

                        if (chipsetLv != null) { chipsetold.Location = new Point(chipsetold.Location.X, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                        else if (chipsetLv == null) { chipsetold.Location = new Point(chipset_bg2.Location.X + 8, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                    }
                    else if (chipset_group[0].ToString() == "intelrs")
                    {
                        btn_intelrs.Location = new Point(584, chipset_bg3.Location.Y + 3);
                        btn_intelrs1.Location = new Point(423, chipset_bg4.Location.Y + 3);

                        if (intelrsLv != null) { intelrsold.Location = new Point(intelrsold.Location.X, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                        else if (intelrsLv == null) { intelrsold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                    }
                    else if (chipset_group[0].ToString() == "intelme")
                    {
                        btn_intelme.Location = new Point(584, chipset_bg3.Location.Y + 3);
                        btn_intelme1.Location = new Point(423, chipset_bg4.Location.Y + 3);

                        if (intelmeLv != null) { intelmeold.Location = new Point(intelmeold.Location.X, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                        else if (intelmeLv == null) { intelmeold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                    }
                    else if (chipset_group[0].ToString() == "intelrps")
                    {
                        btn_intelrps.Location = new Point(584, chipset_bg3.Location.Y + 3);
                        btn_intelrps1.Location = new Point(423, chipset_bg4.Location.Y + 3);

                        intelrpsold.Location = new Point(intelrpsold.Location.X, btn_intelrps.Location.Y + 17 - intelrpsold.Size.Height / 2);
                    }

                    //第二排图标
                    if (chipset_group[1].ToString() == "chipset")
                    {
                        // Row two of four, offset 41.
                        btn_chipset.Location = new Point(584, chipset_bg3.Location.Y + 41);
                        btn_chipset1.Location = new Point(423, chipset_bg4.Location.Y + 41);

                        if (chipsetLv != null) { chipsetold.Location = new Point(chipsetold.Location.X, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                        else if (chipsetLv == null) { chipsetold.Location = new Point(chipset_bg2.Location.X + 8, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                    }
                    else if (chipset_group[1].ToString() == "intelrs")
                    {
                        btn_intelrs.Location = new Point(584, chipset_bg3.Location.Y + 41);
                        btn_intelrs1.Location = new Point(423, chipset_bg4.Location.Y + 41);

                        if (intelrsLv != null) { intelrsold.Location = new Point(intelrsold.Location.X, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                        else if (intelrsLv == null) { intelrsold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                    }
                    else if (chipset_group[1].ToString() == "intelme")
                    {
                        btn_intelme.Location = new Point(584, chipset_bg3.Location.Y + 41);
                        btn_intelme1.Location = new Point(423, chipset_bg4.Location.Y + 41);

                        if (intelmeLv != null) { intelmeold.Location = new Point(intelmeold.Location.X, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                        else if (intelmeLv == null) { intelmeold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                    }
                    else if (chipset_group[1].ToString() == "intelrps")
                    {
                        btn_intelrps.Location = new Point(584, chipset_bg3.Location.Y + 41);
                        btn_intelrps1.Location = new Point(423, chipset_bg4.Location.Y + 41);

                        intelrpsold.Location = new Point(intelrpsold.Location.X, btn_intelrps.Location.Y + 17 - intelrpsold.Size.Height / 2);
                    }

                    //第三排图标
                    if (chipset_group[2].ToString() == "chipset")
                    {
                        // Row three of four, offset 79.
                        btn_chipset.Location = new Point(584, chipset_bg3.Location.Y + 79);
                        btn_chipset1.Location = new Point(423, chipset_bg4.Location.Y + 79);

                        if (chipsetLv != null) { chipsetold.Location = new Point(chipsetold.Location.X, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                        else if (chipsetLv == null) { chipsetold.Location = new Point(chipset_bg2.Location.X + 8, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                    }
                    else if (chipset_group[2].ToString() == "intelrs")
                    {
                        btn_intelrs.Location = new Point(584, chipset_bg3.Location.Y + 79);
                        btn_intelrs1.Location = new Point(423, chipset_bg4.Location.Y + 79);

                        if (intelrsLv != null) { intelrsold.Location = new Point(intelrsold.Location.X, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                        else if (intelrsLv == null) { intelrsold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                    }
                    else if (chipset_group[2].ToString() == "intelme")
                    {
                        btn_intelme.Location = new Point(584, chipset_bg3.Location.Y + 79);
                        btn_intelme1.Location = new Point(423, chipset_bg4.Location.Y + 79);

                        if (intelmeLv != null) { intelmeold.Location = new Point(intelmeold.Location.X, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                        else if (intelmeLv == null) { intelmeold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                    }
                    else if (chipset_group[2].ToString() == "intelrps")
                    {
                        btn_intelrps.Location = new Point(584, chipset_bg3.Location.Y + 79);
                        btn_intelrps1.Location = new Point(423, chipset_bg4.Location.Y + 79);

                        intelrpsold.Location = new Point(intelrpsold.Location.X, btn_intelrps.Location.Y + 17 - intelrpsold.Size.Height / 2);
                    }

                    //第四排图标
                    if (chipset_group[3].ToString() == "chipset")
                    {
                        // Fourth row: offset 117. Example: chipset_bg3 at Y 120 gives btn_chipset
                        // Y 237, which is 114 px below row one's 123.
                        btn_chipset.Location = new Point(584, chipset_bg3.Location.Y + 117);
                        // The partner is placed at chipset_bg4.Y + 117.
                        btn_chipset1.Location = new Point(423, chipset_bg4.Location.Y + 117);

                        // The label is centred on the row-four button. With chipsetLv null it also
                        // snaps to chipset_bg2.X + 8.
                        if (chipsetLv != null) { chipsetold.Location = new Point(chipsetold.Location.X, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                        else if (chipsetLv == null) { chipsetold.Location = new Point(chipset_bg2.Location.X + 8, btn_chipset.Location.Y + 17 - chipsetold.Size.Height / 2); }
                    }
                    else if (chipset_group[3].ToString() == "intelrs")
                    {
                        // "intelrs" on row four.
                        btn_intelrs.Location = new Point(584, chipset_bg3.Location.Y + 117);
                        btn_intelrs1.Location = new Point(423, chipset_bg4.Location.Y + 117);

                        if (intelrsLv != null) { intelrsold.Location = new Point(intelrsold.Location.X, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                        else if (intelrsLv == null) { intelrsold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelrs.Location.Y + 17 - intelrsold.Size.Height / 2); }
                    }
                    else if (chipset_group[3].ToString() == "intelme")
                    {
                        // "intelme" on row four.
                        btn_intelme.Location = new Point(584, chipset_bg3.Location.Y + 117);
                        btn_intelme1.Location = new Point(423, chipset_bg4.Location.Y + 117);

                        if (intelmeLv != null) { intelmeold.Location = new Point(intelmeold.Location.X, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                        else if (intelmeLv == null) { intelmeold.Location = new Point(chipset_bg2.Location.X + 8, btn_intelme.Location.Y + 17 - intelmeold.Size.Height / 2); }
                    }
                    else if (chipset_group[3].ToString() == "intelrps")
                    {
                        // "intelrps" on row four; the last chipset-group case.
                        btn_intelrps.Location = new Point(584, chipset_bg3.Location.Y + 117);
                        btn_intelrps1.Location = new Point(423, chipset_bg4.Location.Y + 117);

                        // This is the last write to the chipset group. After this the vga section
                        // starts with its own panels.
                        intelrpsold.Location = new Point(intelrpsold.Location.X, btn_intelrps.Location.Y + 17 - intelrpsold.Size.Height / 2);
                    }
                }
            }


            // The vga section handles only one or two entries, for the keys "vga" and "nvga". A
            // list of three or more moves neither button pair.
            if (vga_group.Count != 0)
            {

                // A single entry goes to row one, 3 px below vga_bg3 and vga_bg4.
                if (vga_group.Count == 1)
                {
                    // The "vga" key moves btn_vga, btn_vga1 and vgaold.
                    if (vga_group[0].ToString() == "vga")
                    {
                        // Uses vga_bg3, not the chipset panels, so this group's rows are measured
                        // from its own panel top.
                        btn_vga.Location = new Point(584, vga_bg3.Location.Y + 3);     //改变按钮位置
                        // Example: vga_bg4 at Y 400 puts btn_vga1 at (423, 403).
                        btn_vga1.Location = new Point(423, vga_bg4.Location.Y + 3);

                        // The fallback X comes from vga_bg2, not chipset_bg2. With vgaLv null and
                        // vga_bg2 at X 40, vgaold moves to X 48. With vgaLv set, only Y changes.
                        if (vgaLv != null) { vgaold.Location = new Point(vgaold.Location.X, btn_vga.Location.Y + 17 - vgaold.Size.Height / 2); }
                        else if (vgaLv == null) { vgaold.Location = new Point(vga_bg2.Location.X + 8, btn_vga.Location.Y + 17 - vgaold.Size.Height / 2); }
                    }
                    else if (vga_group[0].ToString() == "nvga")
                    {
                        // The "nvga" key uses the same row-one offsets with its own buttons.
                        btn_nvga.Location = new Point(584, vga_bg3.Location.Y + 3);
                        btn_nvga1.Location = new Point(423, vga_bg4.Location.Y + 3);

                        // nvgaLv chooses, in the same way, between keeping nvgaold's X and
                        // snapping it to vga_bg2.X + 8.
                        if (nvgaLv != null) { nvgaold.Location = new Point(nvgaold.Location.X, btn_nvga.Location.Y + 17 - nvgaold.Size.Height / 2); }
                        else if (nvgaLv == null) { nvgaold.Location = new Point(vga_bg2.Location.X + 8, btn_nvga.Location.Y + 17 - nvgaold.Size.Height / 2); }
                    }




                }
                // Two entries use rows at offsets 3 and 41. For example, {"nvga","vga"} puts nvga
                // on row one and vga on row two. A duplicate key leaves that pair on row two.
                if (vga_group.Count == 2)
                {
                    // First row of the two-entry block, the same as the single-entry case.
                    if (vga_group[0].ToString() == "vga")
                    {
                        btn_vga.Location = new Point(584, vga_bg3.Location.Y + 3);     //改变按钮位置
                        btn_vga1.Location = new Point(423, vga_bg4.Location.Y + 3);

                        if (vgaLv != null) { vgaold.Location = new Point(vgaold.Location.X, btn_vga.Location.Y + 17 - vgaold.Size.Height / 2); }
                        else if (vgaLv == null) { vgaold.Location = new Point(vga_bg2.Location.X + 8, btn_vga.Location.Y + 17 - vgaold.Size.Height / 2); }
                    }
                    else if (vga_group[0].ToString() == "nvga")
                    {
                        btn_nvga.Location = new Point(584, vga_bg3.Location.Y + 3);
                        btn_nvga1.Location = new Point(423, vga_bg4.Location.Y + 3);

                        if (nvgaLv != null) { nvgaold.Location = new Point(nvgaold.Location.X, btn_nvga.Location.Y + 17 - nvgaold.Size.Height / 2); }
                        else if (nvgaLv == null) { nvgaold.Location = new Point(vga_bg2.Location.X + 8, btn_nvga.Location.Y + 17 - nvgaold.Size.Height / 2); }
                    }

                    // Second row: index 1 is checked on its own, so the result does not depend on
                    // what index 0 matched.
                    if (vga_group[1].ToString() == "vga")
                    {
                        // Example: vga_bg3 at Y 200 puts btn_vga at (584, 241).
                        btn_vga.Location = new Point(584, vga_bg3.Location.Y + 41);     //改变按钮位置
                        btn_vga1.Location = new Point(423, vga_bg4.Location.Y + 41);

                        // Label Y = 241 + 17 - height/2. For a 14 px label that is 251.
                        if (vgaLv != null) { vgaold.Location = new Point(vgaold.Location.X, btn_vga.Location.Y + 17 - vgaold.Size.Height / 2); }
                        else if (vgaLv == null) { vgaold.Location = new Point(vga_bg2.Location.X + 8, btn_vga.Location.Y + 17 - vgaold.Size.Height / 2); }
                    }
                    else if (vga_group[1].ToString() == "nvga")
                    {
                        // "nvga" on row two.
                        btn_nvga.Location = new Point(584, vga_bg3.Location.Y + 41);
                        btn_nvga1.Location = new Point(423, vga_bg4.Location.Y + 41);

                        // The nvga label is re-centred on row two, with the same Lv-based X
                        // choice.
                        if (nvgaLv != null) { nvgaold.Location = new Point(nvgaold.Location.X, btn_nvga.Location.Y + 17 - nvgaold.Size.Height / 2); }
                        else if (nvgaLv == null) { nvgaold.Location = new Point(vga_bg2.Location.X + 8, btn_nvga.Location.Y + 17 - nvgaold.Size.Height / 2); }
                    }


                }

            }




            // The audio section places only a one-entry list. Two or more entries move nothing.
            if (audio_group.Count != 0)
            {


                // The entry's text is never read. Any single entry moves the audio controls,
                // unlike most other groups, which match a key first.
                if (audio_group.Count == 1)
                {
                    // Example: audio_bg3 at Y 500 gives btn_audio (584, 503).
                    btn_audio.Location = new Point(584, audio_bg3.Location.Y + 3);     //改变按钮位置
                    // The partner is aligned to audio_bg4, so it can sit at a different height
                    // from btn_audio if the panels differ.
                    btn_audio1.Location = new Point(423, audio_bg4.Location.Y + 3);

                    // There is no Lv check for audio, so audioold keeps its X and only moves
                    // vertically to centre on btn_audio.
                    audioold.Location = new Point(audioold.Location.X, btn_audio.Location.Y + 17 - audioold.Size.Height / 2);


                }

            }



            // The communication section handles one to four entries, for the keys "lan", "wifi",
            // "bt" and "three5g". None of its labels change X. The "}//communication_group" marker
            // closes this section.
            if (communication_group.Count != 0)
            {
                // One entry: the matching key's pair goes on row one. An unknown key moves
                // nothing.
                if (communication_group.Count == 1)
                {
                    // The "lan" key moves btn_lan, btn_lan1 and lanold.
                    if (communication_group[0].ToString() == "lan")
                    {
                        // Example: communication_bg3 at Y 600 puts btn_lan at (584, 603).
                        btn_lan.Location = new Point(584, communication_bg3.Location.Y + 3);  //改变按钮位置
                        btn_lan1.Location = new Point(423, communication_bg4.Location.Y + 3);

                        // Only Y is written here, so lanold's X set elsewhere is kept. For a label
                        // of height 18 on a button at 603: 603 + 17 - 9 = 611.
                        lanold.Location = new Point(lanold.Location.X, btn_lan.Location.Y + 17 - lanold.Size.Height / 2);

                    }
                    else if (communication_group[0].ToString() == "wifi")
                    {
                        // The "wifi" key; the partner button is btn_wifi1.
                        btn_wifi.Location = new Point(584, communication_bg3.Location.Y + 3);  //改变按钮位置
                        btn_wifi1.Location = new Point(423, communication_bg4.Location.Y + 3);

                        wifiold.Location = new Point(wifiold.Location.X, btn_wifi.Location.Y + 17 - wifiold.Size.Height / 2);

                    }
                    else if (communication_group[0].ToString() == "bt")
                    {
                        // The "bt" key; its label is btold.
                        btn_bt.Location = new Point(584, communication_bg3.Location.Y + 3);  //改变按钮位置
                        btn_bt1.Location = new Point(423, communication_bg4.Location.Y + 3);

                        btold.Location = new Point(btold.Location.X, btn_bt.Location.Y + 17 - btold.Size.Height / 2);

                    }
                    else if (communication_group[0].ToString() == "three5g")
                    {
                        // The "three5g" key; names such as btn_three5g1 are used as they stand.
                        btn_three5g.Location = new Point(584, communication_bg3.Location.Y + 3);  //改变按钮位置
                        btn_three5g1.Location = new Point(423, communication_bg4.Location.Y + 3);

                        // three5gold is centred on btn_three5g with its X unchanged.
                        three5gold.Location = new Point(three5gold.Location.X, btn_three5g.Location.Y + 17 - three5gold.Size.Height / 2);

                    }

                }
                // Two entries fill rows at offsets 3 and 41. With a duplicate key, the second row
                // wins, because its assignments run later.
                if (communication_group.Count == 2)
                {
                    //第一排图标
                    if (communication_group[0].ToString() == "lan")
                    {
                        btn_lan.Location = new Point(584, communication_bg3.Location.Y + 3);  //改变按钮位置
                        btn_lan1.Location = new Point(423, communication_bg4.Location.Y + 3);

                        lanold.Location = new Point(lanold.Location.X, btn_lan.Location.Y + 17 - lanold.Size.Height / 2);

                    }
                    else if (communication_group[0].ToString() == "wifi")
                    {
                        btn_wifi.Location = new Point(584, communication_bg3.Location.Y + 3);  //改变按钮位置
                        btn_wifi1.Location = new Point(423, communication_bg4.Location.Y + 3);

                        wifiold.Location = new Point(wifiold.Location.X, btn_wifi.Location.Y + 17 - wifiold.Size.Height / 2);

                    }
                    else if (communication_group[0].ToString() == "bt")
                    {
                        btn_bt.Location = new Point(584, communication_bg3.Location.Y + 3);  //改变按钮位置
                        btn_bt1.Location = new Point(423, communication_bg4.Location.Y + 3);

                        btold.Location = new Point(btold.Location.X, btn_bt.Location.Y + 17 - btold.Size.Height / 2);

                    }
                    else if (communication_group[0].ToString() == "three5g")
                    {
                        btn_three5g.Location = new Point(584, communication_bg3.Location.Y + 3);  //改变按钮位置
                        btn_three5g1.Location = new Point(423, communication_bg4.Location.Y + 3);

                        three5gold.Location = new Point(three5gold.Location.X, btn_three5g.Location.Y + 17 - three5gold.Size.Height / 2);

                    }

                    //第二排图标
                    if (communication_group[1].ToString() == "lan")
                    {
                        // Row two of two. Example: communication_bg3 at Y 600 gives btn_lan Y 641.
                        btn_lan.Location = new Point(584, communication_bg3.Location.Y + 41);  //改变按钮位置
                        btn_lan1.Location = new Point(423, communication_bg4.Location.Y + 41);

                        lanold.Location = new Point(lanold.Location.X, btn_lan.Location.Y + 17 - lanold.Size.Height / 2);

                    }
                    else if (communication_group[1].ToString() == "wifi")
                    {
                        btn_wifi.Location = new Point(584, communication_bg3.Location.Y + 41);  //改变按钮位置
                        btn_wifi1.Location = new Point(423, communication_bg4.Location.Y + 41);

                        wifiold.Location = new Point(wifiold.Location.X, btn_wifi.Location.Y + 17 - wifiold.Size.Height / 2);

                    }
                    else if (communication_group[1].ToString() == "bt")
                    {
                        btn_bt.Location = new Point(584, communication_bg3.Location.Y + 41);  //改变按钮位置
                        btn_bt1.Location = new Point(423, communication_bg4.Location.Y + 41);

                        btold.Location = new Point(btold.Location.X, btn_bt.Location.Y + 17 - btold.Size.Height / 2);

                    }
                    else if (communication_group[1].ToString() == "three5g")
                    {
                        btn_three5g.Location = new Point(584, communication_bg3.Location.Y + 41);  //改变按钮位置
                        btn_three5g1.Location = new Point(423, communication_bg4.Location.Y + 41);

                        three5gold.Location = new Point(three5gold.Location.X, btn_three5g.Location.Y + 17 - three5gold.Size.Height / 2);

                    }
                }
                // Three entries add row three at offset 79. The four index-0 branches are the same
                // as in the shorter blocks.
                if (communication_group.Count == 3)
                {
                    //第一排图标
                    if (communication_group[0].ToString() == "lan")
                    {
                        btn_lan.Location = new Point(584, communication_bg3.Location.Y + 3);  //改变按钮位置
                        btn_lan1.Location = new Point(423, communication_bg4.Location.Y + 3);

                        lanold.Location = new Point(lanold.Location.X, btn_lan.Location.Y + 17 - lanold.Size.Height / 2);

                    }
                    else if (communication_group[0].ToString() == "wifi")
                    {
                        btn_wifi.Location = new Point(584, communication_bg3.Location.Y + 3);  //改变按钮位置
                        btn_wifi1.Location = new Point(423, communication_bg4.Location.Y + 3);

                        wifiold.Location = new Point(wifiold.Location.X, btn_wifi.Location.Y + 17 - wifiold.Size.Height / 2);

                    }
                    else if (communication_group[0].ToString() == "bt")
                    {
                        btn_bt.Location = new Point(584, communication_bg3.Location.Y + 3);  //改变按钮位置
                        btn_bt1.Location = new Point(423, communication_bg4.Location.Y + 3);

                        btold.Location = new Point(btold.Location.X, btn_bt.Location.Y + 17 - btold.Size.Height / 2);

                    }
                    else if (communication_group[0].ToString() == "three5g")
                    {
                        btn_three5g.Location = new Point(584, communication_bg3.Location.Y + 3);  //改变按钮位置
                        btn_three5g1.Location = new Point(423, communication_bg4.Location.Y + 3);

                        three5gold.Location = new Point(three5gold.Location.X, btn_three5g.Location.Y + 17 - three5gold.Size.Height / 2);

                    }

                    //第二排图标
                    if (communication_group[1].ToString() == "lan")
                    {
                        btn_lan.Location = new Point(584, communication_bg3.Location.Y + 41);  //改变按钮位置
                        btn_lan1.Location = new Point(423, communication_bg4.Location.Y + 41);

                        lanold.Location = new Point(lanold.Location.X, btn_lan.Location.Y + 17 - lanold.Size.Height / 2);

                    }
                    else if (communication_group[1].ToString() == "wifi")
                    {
                        btn_wifi.Location = new Point(584, communication_bg3.Location.Y + 41);  //改变按钮位置
                        btn_wifi1.Location = new Point(423, communication_bg4.Location.Y + 41);

                        wifiold.Location = new Point(wifiold.Location.X, btn_wifi.Location.Y + 17 - wifiold.Size.Height / 2);

                    }
                    else if (communication_group[1].ToString() == "bt")
                    {
                        btn_bt.Location = new Point(584, communication_bg3.Location.Y + 41);  //改变按钮位置
                        btn_bt1.Location = new Point(423, communication_bg4.Location.Y + 41);

                        btold.Location = new Point(btold.Location.X, btn_bt.Location.Y + 17 - btold.Size.Height / 2);

                    }
                    else if (communication_group[1].ToString() == "three5g")
                    {
                        btn_three5g.Location = new Point(584, communication_bg3.Location.Y + 41);  //改变按钮位置
                        btn_three5g1.Location = new Point(423, communication_bg4.Location.Y + 41);

                        three5gold.Location = new Point(three5gold.Location.X, btn_three5g.Location.Y + 17 - three5gold.Size.Height / 2);

                    }

                    //第三排图标
                    if (communication_group[2].ToString() == "lan")
                    {
                        // Row three: 600 + 79 = 679 for a panel at Y 600.
                        btn_lan.Location = new Point(584, communication_bg3.Location.Y + 79);  //改变按钮位置
                        btn_lan1.Location = new Point(423, communication_bg4.Location.Y + 79);

                        lanold.Location = new Point(lanold.Location.X, btn_lan.Location.Y + 17 - lanold.Size.Height / 2);

                    }
                    else if (communication_group[2].ToString() == "wifi")
                    {
                        btn_wifi.Location = new Point(584, communication_bg3.Location.Y + 79);  //改变按钮位置
                        btn_wifi1.Location = new Point(423, communication_bg4.Location.Y + 79);

                        wifiold.Location = new Point(wifiold.Location.X, btn_wifi.Location.Y + 17 - wifiold.Size.Height / 2);

                    }
                    else if (communication_group[2].ToString() == "bt")
                    {
                        btn_bt.Location = new Point(584, communication_bg3.Location.Y + 79);  //改变按钮位置
                        btn_bt1.Location = new Point(423, communication_bg4.Location.Y + 79);

                        btold.Location = new Point(btold.Location.X, btn_bt.Location.Y + 17 - btold.Size.Height / 2);

                    }
                    else if (communication_group[2].ToString() == "three5g")
                    {
                        btn_three5g.Location = new Point(584, communication_bg3.Location.Y + 79);  //改变按钮位置
                        btn_three5g1.Location = new Point(423, communication_bg4.Location.Y + 79);

                        three5gold.Location = new Point(three5gold.Location.X, btn_three5g.Location.Y + 17 - three5gold.Size.Height / 2);

                    }
                }
                // Four entries are the most this section places. With four distinct keys, each of
                // lan, wifi, bt and three5g gets exactly one row.
                if (communication_group.Count == 4)
                {
                    //第一排图标
                    if (communication_group[0].ToString() == "lan")
                    {
                        btn_lan.Location = new Point(584, communication_bg3.Location.Y + 3);  //改变按钮位置
                        btn_lan1.Location = new Point(423, communication_bg4.Location.Y + 3);

                        lanold.Location = new Point(lanold.Location.X, btn_lan.Location.Y + 17 - lanold.Size.Height / 2);

                    }
                    else if (communication_group[0].ToString() == "wifi")
                    {
                        btn_wifi.Location = new Point(584, communication_bg3.Location.Y + 3);  //改变按钮位置
                        btn_wifi1.Location = new Point(423, communication_bg4.Location.Y + 3);

                        wifiold.Location = new Point(wifiold.Location.X, btn_wifi.Location.Y + 17 - wifiold.Size.Height / 2);

                    }
                    else if (communication_group[0].ToString() == "bt")
                    {
                        btn_bt.Location = new Point(584, communication_bg3.Location.Y + 3);  //改变按钮位置
                        btn_bt1.Location = new Point(423, communication_bg4.Location.Y + 3);

                        btold.Location = new Point(btold.Location.X, btn_bt.Location.Y + 17 - btold.Size.Height / 2);

                    }
                    else if (communication_group[0].ToString() == "three5g")
                    {
                        btn_three5g.Location = new Point(584, communication_bg3.Location.Y + 3);  //改变按钮位置
                        btn_three5g1.Location = new Point(423, communication_bg4.Location.Y + 3);

                        three5gold.Location = new Point(three5gold.Location.X, btn_three5g.Location.Y + 17 - three5gold.Size.Height / 2);

                    }

                    //第二排图标
                    if (communication_group[1].ToString() == "lan")
                    {
                        btn_lan.Location = new Point(584, communication_bg3.Location.Y + 41);  //改变按钮位置
                        btn_lan1.Location = new Point(423, communication_bg4.Location.Y + 41);

                        lanold.Location = new Point(lanold.Location.X, btn_lan.Location.Y + 17 - lanold.Size.Height / 2);

                    }
                    else if (communication_group[1].ToString() == "wifi")
                    {
                        btn_wifi.Location = new Point(584, communication_bg3.Location.Y + 41);  //改变按钮位置
                        btn_wifi1.Location = new Point(423, communication_bg4.Location.Y + 41);

                        wifiold.Location = new Point(wifiold.Location.X, btn_wifi.Location.Y + 17 - wifiold.Size.Height / 2);

                    }
                    else if (communication_group[1].ToString() == "bt")
                    {
                        btn_bt.Location = new Point(584, communication_bg3.Location.Y + 41);  //改变按钮位置
                        btn_bt1.Location = new Point(423, communication_bg4.Location.Y + 41);

                        btold.Location = new Point(btold.Location.X, btn_bt.Location.Y + 17 - btold.Size.Height / 2);

                    }
                    else if (communication_group[1].ToString() == "three5g")
                    {
                        btn_three5g.Location = new Point(584, communication_bg3.Location.Y + 41);  //改变按钮位置
                        btn_three5g1.Location = new Point(423, communication_bg4.Location.Y + 41);

                        three5gold.Location = new Point(three5gold.Location.X, btn_three5g.Location.Y + 17 - three5gold.Size.Height / 2);

                    }

                    //第三排图标
                    if (communication_group[2].ToString() == "lan")
                    {
                        btn_lan.Location = new Point(584, communication_bg3.Location.Y + 79);  //改变按钮位置
                        btn_lan1.Location = new Point(423, communication_bg4.Location.Y + 79);

                        lanold.Location = new Point(lanold.Location.X, btn_lan.Location.Y + 17 - lanold.Size.Height / 2);

                    }
                    else if (communication_group[2].ToString() == "wifi")
                    {
                        btn_wifi.Location = new Point(584, communication_bg3.Location.Y + 79);  //改变按钮位置
                        btn_wifi1.Location = new Point(423, communication_bg4.Location.Y + 79);

                        wifiold.Location = new Point(wifiold.Location.X, btn_wifi.Location.Y + 17 - wifiold.Size.Height / 2);

                    }
                    else if (communication_group[2].ToString() == "bt")
                    {
                        btn_bt.Location = new Point(584, communication_bg3.Location.Y + 79);  //改变按钮位置
                        btn_bt1.Location = new Point(423, communication_bg4.Location.Y + 79);

                        btold.Location = new Point(btold.Location.X, btn_bt.Location.Y + 17 - btold.Size.Height / 2);

                    }
                    else if (communication_group[2].ToString() == "three5g")
                    {
                        btn_three5g.Location = new Point(584, communication_bg3.Location.Y + 79);  //改变按钮位置
                        btn_three5g1.Location = new Point(423, communication_bg4.Location.Y + 79);

                        three5gold.Location = new Point(three5gold.Location.X, btn_three5g.Location.Y + 17 - three5gold.Size.Height / 2);

                    }
                    //第四排图标
                    if (communication_group[3].ToString() == "lan")
                    {
                        // Row four: offset 117. A panel at Y 600 puts btn_lan at 717, 38 below row
                        // three's 679.
                        btn_lan.Location = new Point(584, communication_bg3.Location.Y + 117);  //改变按钮位置
                        btn_lan1.Location = new Point(423, communication_bg4.Location.Y + 117);

                        lanold.Location = new Point(lanold.Location.X, btn_lan.Location.Y + 17 - lanold.Size.Height / 2);

                    }
                    else if (communication_group[3].ToString() == "wifi")
                    {
                        btn_wifi.Location = new Point(584, communication_bg3.Location.Y + 117);  //改变按钮位置
                        btn_wifi1.Location = new Point(423, communication_bg4.Location.Y + 117);

                        wifiold.Location = new Point(wifiold.Location.X, btn_wifi.Location.Y + 17 - wifiold.Size.Height / 2);

                    }
                    else if (communication_group[3].ToString() == "bt")
                    {
                        btn_bt.Location = new Point(584, communication_bg3.Location.Y + 117);  //改变按钮位置
                        btn_bt1.Location = new Point(423, communication_bg4.Location.Y + 117);

                        btold.Location = new Point(btold.Location.X, btn_bt.Location.Y + 17 - btold.Size.Height / 2);

                    }
                    else if (communication_group[3].ToString() == "three5g")
                    {
                        btn_three5g.Location = new Point(584, communication_bg3.Location.Y + 117);  //改变按钮位置
                        btn_three5g1.Location = new Point(423, communication_bg4.Location.Y + 117);

                        // Last communication write; rows four through one keep the 38 px pitch.
                        three5gold.Location = new Point(three5gold.Location.X, btn_three5g.Location.Y + 17 - three5gold.Size.Height / 2);

                    }
                }
            }//communication_group



            // The device section handles one to three entries, for the keys "usb30", "cardreader"
            // and "touchpad". A fourth entry means Count 4, which has no block, so nothing in this
            // group moves.
            if (device_group.Count != 0)
            {
                // One entry goes on row one of device_bg3 and device_bg4.
                if (device_group.Count == 1)
                {
                    // The "usb30" key moves btn_usb30, btn_usb301 and usb30old.
                    if (device_group[0].ToString() == "usb30")
                    {
                        btn_usb30.Location = new Point(584, device_bg3.Location.Y + 3);     //改变按钮位置
                        // The partner button for "usb30" is named btn_usb301, following the same
                        // pattern of button name plus 1. Example: device_bg4 at Y 700 gives (423,
                        // 703).
                        btn_usb301.Location = new Point(423, device_bg4.Location.Y + 3);

                        // usb30old's X is kept; only its Y follows btn_usb30.
                        usb30old.Location = new Point(usb30old.Location.X, btn_usb30.Location.Y + 17 - usb30old.Size.Height / 2);

                    }
                    else if (device_group[0].ToString() == "cardreader")
                    {
                        // The "cardreader" key moves btn_cardreader and btn_cardreader1.
                        btn_cardreader.Location = new Point(584, device_bg3.Location.Y + 3);     //改变按钮位置
                        btn_cardreader1.Location = new Point(423, device_bg4.Location.Y + 3);

                        cardreaderold.Location = new Point(cardreaderold.Location.X, btn_cardreader.Location.Y + 17 - cardreaderold.Size.Height / 2);

                    }
                    else if (device_group[0].ToString() == "touchpad")
                    {
                        // The "touchpad" key moves btn_touchpad and btn_touchpad1.
                        btn_touchpad.Location = new Point(584, device_bg3.Location.Y + 3);     //改变按钮位置
                        btn_touchpad1.Location = new Point(423, device_bg4.Location.Y + 3);

                        touchpadold.Location = new Point(touchpadold.Location.X, btn_touchpad.Location.Y + 17 - touchpadold.Size.Height / 2);

                    }




                }
                // Two entries use offsets 3 and 41. The 第二列 marker below begins index 1's checks,
                // which here means the second row.
                if (device_group.Count == 2)
                {
                    if (device_group[0].ToString() == "usb30")
                    {
                        btn_usb30.Location = new Point(584, device_bg3.Location.Y + 3);     //改变按钮位置
                        btn_usb301.Location = new Point(423, device_bg4.Location.Y + 3);

                        usb30old.Location = new Point(usb30old.Location.X, btn_usb30.Location.Y + 17 - usb30old.Size.Height / 2);

                    }
                    else if (device_group[0].ToString() == "cardreader")
                    {
                        btn_cardreader.Location = new Point(584, device_bg3.Location.Y + 3);     //改变按钮位置
                        btn_cardreader1.Location = new Point(423, device_bg4.Location.Y + 3);

                        cardreaderold.Location = new Point(cardreaderold.Location.X, btn_cardreader.Location.Y + 17 - cardreaderold.Size.Height / 2);

                    }
                    else if (device_group[0].ToString() == "touchpad")
                    {
                        btn_touchpad.Location = new Point(584, device_bg3.Location.Y + 3);     //改变按钮位置
                        btn_touchpad1.Location = new Point(423, device_bg4.Location.Y + 3);

                        touchpadold.Location = new Point(touchpadold.Location.X, btn_touchpad.Location.Y + 17 - touchpadold.Size.Height / 2);

                    }


                    //第二列
                    if (device_group[1].ToString() == "usb30")
                    {
                        // Row two for "usb30": a device_bg3 at Y 700 gives Y 741.
                        btn_usb30.Location = new Point(584, device_bg3.Location.Y + 41);     //改变按钮位置
                        btn_usb301.Location = new Point(423, device_bg4.Location.Y + 41);

                        usb30old.Location = new Point(usb30old.Location.X, btn_usb30.Location.Y + 17 - usb30old.Size.Height / 2);

                    }
                    else if (device_group[1].ToString() == "cardreader")
                    {
                        btn_cardreader.Location = new Point(584, device_bg3.Location.Y + 41);     //改变按钮位置
                        btn_cardreader1.Location = new Point(423, device_bg4.Location.Y + 41);

                        cardreaderold.Location = new Point(cardreaderold.Location.X, btn_cardreader.Location.Y + 17 - cardreaderold.Size.Height / 2);

                    }
                    else if (device_group[1].ToString() == "touchpad")
                    {
                        btn_touchpad.Location = new Point(584, device_bg3.Location.Y + 41);     //改变按钮位置
                        btn_touchpad1.Location = new Point(423, device_bg4.Location.Y + 41);

                        touchpadold.Location = new Point(touchpadold.Location.X, btn_touchpad.Location.Y + 17 - touchpadold.Size.Height / 2);

                    }


                }
                // Three entries fill rows at 3, 41 and 79. This is the most the device section
                // handles.
                if (device_group.Count == 3)
                {
                    //第一列
                    if (device_group[0].ToString() == "usb30")
                    {
                        btn_usb30.Location = new Point(584, device_bg3.Location.Y + 3);     //改变按钮位置
                        btn_usb301.Location = new Point(423, device_bg4.Location.Y + 3);

                        usb30old.Location = new Point(usb30old.Location.X, btn_usb30.Location.Y + 17 - usb30old.Size.Height / 2);

                    }
                    else if (device_group[0].ToString() == "cardreader")
                    {
                        btn_cardreader.Location = new Point(584, device_bg3.Location.Y + 3);     //改变按钮位置
                        btn_cardreader1.Location = new Point(423, device_bg4.Location.Y + 3);

                        cardreaderold.Location = new Point(cardreaderold.Location.X, btn_cardreader.Location.Y + 17 - cardreaderold.Size.Height / 2);

                    }
                    else if (device_group[0].ToString() == "touchpad")
                    {
                        btn_touchpad.Location = new Point(584, device_bg3.Location.Y + 3);     //改变按钮位置
                        btn_touchpad1.Location = new Point(423, device_bg4.Location.Y + 3);

                        touchpadold.Location = new Point(touchpadold.Location.X, btn_touchpad.Location.Y + 17 - touchpadold.Size.Height / 2);

                    }


                    //第二列
                    if (device_group[1].ToString() == "usb30")
                    {
                        btn_usb30.Location = new Point(584, device_bg3.Location.Y + 41);     //改变按钮位置
                        btn_usb301.Location = new Point(423, device_bg4.Location.Y + 41);

                        usb30old.Location = new Point(usb30old.Location.X, btn_usb30.Location.Y + 17 - usb30old.Size.Height / 2);

                    }
                    else if (device_group[1].ToString() == "cardreader")
                    {
                        btn_cardreader.Location = new Point(584, device_bg3.Location.Y + 41);     //改变按钮位置
                        btn_cardreader1.Location = new Point(423, device_bg4.Location.Y + 41);

                        cardreaderold.Location = new Point(cardreaderold.Location.X, btn_cardreader.Location.Y + 17 - cardreaderold.Size.Height / 2);

                    }
                    else if (device_group[1].ToString() == "touchpad")
                    {
                        btn_touchpad.Location = new Point(584, device_bg3.Location.Y + 41);     //改变按钮位置
                        btn_touchpad1.Location = new Point(423, device_bg4.Location.Y + 41);

                        touchpadold.Location = new Point(touchpadold.Location.X, btn_touchpad.Location.Y + 17 - touchpadold.Size.Height / 2);

                    }

                    //第三列
                    if (device_group[2].ToString() == "usb30")
                    {
                        // Row three: 700 + 79 = 779 for a panel at Y 700.
                        btn_usb30.Location = new Point(584, device_bg3.Location.Y + 79);
                        btn_usb301.Location = new Point(423, device_bg4.Location.Y + 79);

                        // Re-centres usb30old; for a 12 px label on a button at 779, Y = 779 + 17
                        // - 6 = 790.
                        usb30old.Location = new Point(usb30old.Location.X, btn_usb30.Location.Y + 17 - usb30old.Size.Height / 2);

                    }
                    else if (device_group[2].ToString() == "cardreader")
                    {
                        btn_cardreader.Location = new Point(584, device_bg3.Location.Y + 79);     //改变按钮位置
                        btn_cardreader1.Location = new Point(423, device_bg4.Location.Y + 79);

                        cardreaderold.Location = new Point(cardreaderold.Location.X, btn_cardreader.Location.Y + 17 - cardreaderold.Size.Height / 2);

                    }
                    else if (device_group[2].ToString() == "touchpad")
                    {
                        btn_touchpad.Location = new Point(584, device_bg3.Location.Y + 79);     //改变按钮位置
                        btn_touchpad1.Location = new Point(423, device_bg4.Location.Y + 79);

                        touchpadold.Location = new Point(touchpadold.Location.X, btn_touchpad.Location.Y + 17 - touchpadold.Size.Height / 2);

                    }
                }


            }



            // The bios section places only a one-entry list, and like audio it does not check the
            // entry's text.
            if (bios_group.Count != 0)
            {

                // Two or more bios entries match no block, and btn_bios stays where it was.
                if (bios_group.Count == 1)
                {
                    // Example: bios_bg3 at Y 800 gives btn_bios (584, 803).
                    btn_bios.Location = new Point(584, bios_bg3.Location.Y + 3);     //改变按钮位置
                    // The partner is aligned to bios_bg4.
                    btn_bios1.Location = new Point(423, bios_bg4.Location.Y + 3);


                    // biosold keeps its X; its Y centres it on btn_bios.Y + 17.
                    biosold.Location = new Point(biosold.Location.X, btn_bios.Location.Y + 17 - biosold.Size.Height / 2);


                }


            }


            // The "other" section handles one to four entries, for the keys "dlan", "sda",
            // "smar_switch" and "usb_backup". The keys are matched exactly as written here, and no
            // label changes X. The "}//other" marker closes this section.
            if (other_group.Count != 0)
            {
                // One entry: the matching key's controls go on row one; an unknown key moves
                // nothing.
                if (other_group.Count == 1)
                {
                    // The "dlan" key moves btn_dlan, btn_dlan1 and dlanold.
                    if (other_group[0].ToString() == "dlan")
                    {
                        btn_dlan.Location = new Point(584, other_bg3.Location.Y + 3);     //改变按钮位置
                        btn_dlan1.Location = new Point(423, other_bg4.Location.Y + 3);

                        // For a 16 px label on a button at other_bg3.Y + 3 = 903 (panel at 900):
                        // 903 + 17 - 8 = 912.
                        dlanold.Location = new Point(dlanold.Location.X, btn_dlan.Location.Y + 17 - dlanold.Size.Height / 2);

                    }
                    else if (other_group[0].ToString() == "sda")
                    {
                        btn_sda.Location = new Point(584, other_bg3.Location.Y + 3);     //改变按钮位置
                        btn_sda1.Location = new Point(423, other_bg4.Location.Y + 3);

                        sdaold.Location = new Point(sdaold.Location.X, btn_sda.Location.Y + 17 - sdaold.Size.Height / 2);

                    }
                    else if (other_group[0].ToString() == "smar_switch")
                    {
                        // The "smar_switch" key must match this exact spelling; its controls use
                        // the same names.
                        btn_smar_switch.Location = new Point(584, other_bg3.Location.Y + 3);     //改变按钮位置
                        btn_smar_switch1.Location = new Point(423, other_bg4.Location.Y + 3);

                        smar_switchold.Location = new Point(smar_switchold.Location.X, btn_smar_switch.Location.Y + 17 - smar_switchold.Size.Height / 2);

                    }
                    else if (other_group[0].ToString() == "usb_backup")
                    {
                        // The "usb_backup" key moves btn_usb_backup, btn_usb_backup1 and
                        // usb_backupold.
                        btn_usb_backup.Location = new Point(584, other_bg3.Location.Y + 3);     //改变按钮位置
                        btn_usb_backup1.Location = new Point(423, other_bg4.Location.Y + 3);

                        usb_backupold.Location = new Point(usb_backupold.Location.X, btn_usb_backup.Location.Y + 17 - usb_backupold.Size.Height / 2);

                    }

                }
                // Two entries fill offsets 3 and 41; a duplicate key ends on row two.
                if (other_group.Count == 2)
                {
                    //第一列
                    if (other_group[0].ToString() == "dlan")
                    {
                        btn_dlan.Location = new Point(584, other_bg3.Location.Y + 3);     //改变按钮位置
                        btn_dlan1.Location = new Point(423, other_bg4.Location.Y + 3);

                        dlanold.Location = new Point(dlanold.Location.X, btn_dlan.Location.Y + 17 - dlanold.Size.Height / 2);

                    }
                    else if (other_group[0].ToString() == "sda")
                    {
                        btn_sda.Location = new Point(584, other_bg3.Location.Y + 3);     //改变按钮位置
                        btn_sda1.Location = new Point(423, other_bg4.Location.Y + 3);

                        sdaold.Location = new Point(sdaold.Location.X, btn_sda.Location.Y + 17 - sdaold.Size.Height / 2);

                    }
                    else if (other_group[0].ToString() == "smar_switch")
                    {
                        btn_smar_switch.Location = new Point(584, other_bg3.Location.Y + 3);     //改变按钮位置
                        btn_smar_switch1.Location = new Point(423, other_bg4.Location.Y + 3);

                        smar_switchold.Location = new Point(smar_switchold.Location.X, btn_smar_switch.Location.Y + 17 - smar_switchold.Size.Height / 2);

                    }
                    else if (other_group[0].ToString() == "usb_backup")
                    {
                        btn_usb_backup.Location = new Point(584, other_bg3.Location.Y + 3);     //改变按钮位置
                        btn_usb_backup1.Location = new Point(423, other_bg4.Location.Y + 3);

                        usb_backupold.Location = new Point(usb_backupold.Location.X, btn_usb_backup.Location.Y + 17 - usb_backupold.Size.Height / 2);

                    }



                    //第二列
                    if (other_group[1].ToString() == "dlan")
                    {
                        // Row two for "dlan": a panel at Y 900 gives Y 941.
                        btn_dlan.Location = new Point(584, other_bg3.Location.Y + 41);     //改变按钮位置
                        btn_dlan1.Location = new Point(423, other_bg4.Location.Y + 41);

                        dlanold.Location = new Point(dlanold.Location.X, btn_dlan.Location.Y + 17 - dlanold.Size.Height / 2);

                    }
                    else if (other_group[1].ToString() == "sda")
                    {
                        btn_sda.Location = new Point(584, other_bg3.Location.Y + 41);     //改变按钮位置
                        btn_sda1.Location = new Point(423, other_bg4.Location.Y + 41);

                        sdaold.Location = new Point(sdaold.Location.X, btn_sda.Location.Y + 17 - sdaold.Size.Height / 2);

                    }
                    else if (other_group[1].ToString() == "smar_switch")
                    {
                        btn_smar_switch.Location = new Point(584, other_bg3.Location.Y + 41);     //改变按钮位置
                        btn_smar_switch1.Location = new Point(423, other_bg4.Location.Y + 41);

                        smar_switchold.Location = new Point(smar_switchold.Location.X, btn_smar_switch.Location.Y + 17 - smar_switchold.Size.Height / 2);

                    }
                    else if (other_group[1].ToString() == "usb_backup")
                    {
                        btn_usb_backup.Location = new Point(584, other_bg3.Location.Y + 41);     //改变按钮位置
                        btn_usb_backup1.Location = new Point(423, other_bg4.Location.Y + 41);

                        usb_backupold.Location = new Point(usb_backupold.Location.X, btn_usb_backup.Location.Y + 17 - usb_backupold.Size.Height / 2);

                    }

                }
                // Three entries fill offsets 3, 41 and 79.
                if (other_group.Count == 3)
                {
                    //第一列
                    if (other_group[0].ToString() == "dlan")
                    {
                        btn_dlan.Location = new Point(584, other_bg3.Location.Y + 3);     //改变按钮位置
                        btn_dlan1.Location = new Point(423, other_bg4.Location.Y + 3);

                        dlanold.Location = new Point(dlanold.Location.X, btn_dlan.Location.Y + 17 - dlanold.Size.Height / 2);

                    }
                    else if (other_group[0].ToString() == "sda")
                    {
                        btn_sda.Location = new Point(584, other_bg3.Location.Y + 3);     //改变按钮位置
                        btn_sda1.Location = new Point(423, other_bg4.Location.Y + 3);

                        sdaold.Location = new Point(sdaold.Location.X, btn_sda.Location.Y + 17 - sdaold.Size.Height / 2);

                    }
                    else if (other_group[0].ToString() == "smar_switch")
                    {
                        btn_smar_switch.Location = new Point(584, other_bg3.Location.Y + 3);     //改变按钮位置
                        btn_smar_switch1.Location = new Point(423, other_bg4.Location.Y + 3);

                        smar_switchold.Location = new Point(smar_switchold.Location.X, btn_smar_switch.Location.Y + 17 - smar_switchold.Size.Height / 2);

                    }
                    else if (other_group[0].ToString() == "usb_backup")
                    {
                        btn_usb_backup.Location = new Point(584, other_bg3.Location.Y + 3);     //改变按钮位置
                        btn_usb_backup1.Location = new Point(423, other_bg4.Location.Y + 3);

                        usb_backupold.Location = new Point(usb_backupold.Location.X, btn_usb_backup.Location.Y + 17 - usb_backupold.Size.Height / 2);

                    }



                    //第二列
                    if (other_group[1].ToString() == "dlan")
                    {
                        btn_dlan.Location = new Point(584, other_bg3.Location.Y + 41);     //改变按钮位置
                        btn_dlan1.Location = new Point(423, other_bg4.Location.Y + 41);

                        dlanold.Location = new Point(dlanold.Location.X, btn_dlan.Location.Y + 17 - dlanold.Size.Height / 2);

                    }
                    else if (other_group[1].ToString() == "sda")
                    {
                        btn_sda.Location = new Point(584, other_bg3.Location.Y + 41);     //改变按钮位置
                        btn_sda1.Location = new Point(423, other_bg4.Location.Y + 41);

                        sdaold.Location = new Point(sdaold.Location.X, btn_sda.Location.Y + 17 - sdaold.Size.Height / 2);

                    }
                    else if (other_group[1].ToString() == "smar_switch")
                    {
                        btn_smar_switch.Location = new Point(584, other_bg3.Location.Y + 41);     //改变按钮位置
                        btn_smar_switch1.Location = new Point(423, other_bg4.Location.Y + 41);

                        smar_switchold.Location = new Point(smar_switchold.Location.X, btn_smar_switch.Location.Y + 17 - smar_switchold.Size.Height / 2);

                    }
                    else if (other_group[1].ToString() == "usb_backup")
                    {
                        btn_usb_backup.Location = new Point(584, other_bg3.Location.Y + 41);     //改变按钮位置
                        btn_usb_backup1.Location = new Point(423, other_bg4.Location.Y + 41);

                        usb_backupold.Location = new Point(usb_backupold.Location.X, btn_usb_backup.Location.Y + 17 - usb_backupold.Size.Height / 2);

                    }


                    //第三列

                    if (other_group[2].ToString() == "dlan")
                    {
                        // Row three for "dlan": 900 + 79 = 979.
                        btn_dlan.Location = new Point(584, other_bg3.Location.Y + 79);     //改变按钮位置
                        btn_dlan1.Location = new Point(423, other_bg4.Location.Y + 79);

                        dlanold.Location = new Point(dlanold.Location.X, btn_dlan.Location.Y + 17 - dlanold.Size.Height / 2);

                    }
                    else if (other_group[2].ToString() == "sda")
                    {
                        btn_sda.Location = new Point(584, other_bg3.Location.Y + 79);     //改变按钮位置
                        btn_sda1.Location = new Point(423, other_bg4.Location.Y + 79);

                        sdaold.Location = new Point(sdaold.Location.X, btn_sda.Location.Y + 17 - sdaold.Size.Height / 2);

                    }
                    else if (other_group[2].ToString() == "smar_switch")
                    {
                        btn_smar_switch.Location = new Point(584, other_bg3.Location.Y + 79);     //改变按钮位置
                        btn_smar_switch1.Location = new Point(423, other_bg4.Location.Y + 79);

                        smar_switchold.Location = new Point(smar_switchold.Location.X, btn_smar_switch.Location.Y + 17 - smar_switchold.Size.Height / 2);

                    }
                    else if (other_group[2].ToString() == "usb_backup")
                    {
                        btn_usb_backup.Location = new Point(584, other_bg3.Location.Y + 79);     //改变按钮位置
                        btn_usb_backup1.Location = new Point(423, other_bg4.Location.Y + 79);

                        usb_backupold.Location = new Point(usb_backupold.Location.X, btn_usb_backup.Location.Y + 17 - usb_backupold.Size.Height / 2);

                    }
                }
                // Four entries are the most this section handles. With all four distinct keys,
                // each control set gets one row.
                if (other_group.Count == 4)
                {
                    //第一列
                    if (other_group[0].ToString() == "dlan")
                    {
                        btn_dlan.Location = new Point(584, other_bg3.Location.Y + 3);     //改变按钮位置
                        btn_dlan1.Location = new Point(423, other_bg4.Location.Y + 3);

                        dlanold.Location = new Point(dlanold.Location.X, btn_dlan.Location.Y + 17 - dlanold.Size.Height / 2);

                    }
                    else if (other_group[0].ToString() == "sda")
                    {
                        btn_sda.Location = new Point(584, other_bg3.Location.Y + 3);     //改变按钮位置
                        btn_sda1.Location = new Point(423, other_bg4.Location.Y + 3);

                        sdaold.Location = new Point(sdaold.Location.X, btn_sda.Location.Y + 17 - sdaold.Size.Height / 2);

                    }
                    else if (other_group[0].ToString() == "smar_switch")
                    {
                        btn_smar_switch.Location = new Point(584, other_bg3.Location.Y + 3);     //改变按钮位置
                        btn_smar_switch1.Location = new Point(423, other_bg4.Location.Y + 3);

                        smar_switchold.Location = new Point(smar_switchold.Location.X, btn_smar_switch.Location.Y + 17 - smar_switchold.Size.Height / 2);

                    }
                    else if (other_group[0].ToString() == "usb_backup")
                    {
                        btn_usb_backup.Location = new Point(584, other_bg3.Location.Y + 3);     //改变按钮位置
                        btn_usb_backup1.Location = new Point(423, other_bg4.Location.Y + 3);

                        usb_backupold.Location = new Point(usb_backupold.Location.X, btn_usb_backup.Location.Y + 17 - usb_backupold.Size.Height / 2);

                    }



                    //第二列
                    if (other_group[1].ToString() == "dlan")
                    {
                        btn_dlan.Location = new Point(584, other_bg3.Location.Y + 41);     //改变按钮位置
                        btn_dlan1.Location = new Point(423, other_bg4.Location.Y + 41);

                        dlanold.Location = new Point(dlanold.Location.X, btn_dlan.Location.Y + 17 - dlanold.Size.Height / 2);

                    }
                    else if (other_group[1].ToString() == "sda")
                    {
                        btn_sda.Location = new Point(584, other_bg3.Location.Y + 41);     //改变按钮位置
                        btn_sda1.Location = new Point(423, other_bg4.Location.Y + 41);

                        sdaold.Location = new Point(sdaold.Location.X, btn_sda.Location.Y + 17 - sdaold.Size.Height / 2);

                    }
                    else if (other_group[1].ToString() == "smar_switch")
                    {
                        btn_smar_switch.Location = new Point(584, other_bg3.Location.Y + 41);     //改变按钮位置
                        btn_smar_switch1.Location = new Point(423, other_bg4.Location.Y + 41);

                        smar_switchold.Location = new Point(smar_switchold.Location.X, btn_smar_switch.Location.Y + 17 - smar_switchold.Size.Height / 2);

                    }
                    else if (other_group[1].ToString() == "usb_backup")
                    {
                        btn_usb_backup.Location = new Point(584, other_bg3.Location.Y + 41);     //改变按钮位置
                        btn_usb_backup1.Location = new Point(423, other_bg4.Location.Y + 41);

                        usb_backupold.Location = new Point(usb_backupold.Location.X, btn_usb_backup.Location.Y + 17 - usb_backupold.Size.Height / 2);

                    }


                    //第三列

                    if (other_group[2].ToString() == "dlan")
                    {
                        btn_dlan.Location = new Point(584, other_bg3.Location.Y + 79);     //改变按钮位置
                        btn_dlan1.Location = new Point(423, other_bg4.Location.Y + 79);

                        dlanold.Location = new Point(dlanold.Location.X, btn_dlan.Location.Y + 17 - dlanold.Size.Height / 2);

                    }
                    else if (other_group[2].ToString() == "sda")
                    {
                        btn_sda.Location = new Point(584, other_bg3.Location.Y + 79);     //改变按钮位置
                        btn_sda1.Location = new Point(423, other_bg4.Location.Y + 79);

                        sdaold.Location = new Point(sdaold.Location.X, btn_sda.Location.Y + 17 - sdaold.Size.Height / 2);

                    }
                    else if (other_group[2].ToString() == "smar_switch")
                    {
                        btn_smar_switch.Location = new Point(584, other_bg3.Location.Y + 79);     //改变按钮位置
                        btn_smar_switch1.Location = new Point(423, other_bg4.Location.Y + 79);

                        smar_switchold.Location = new Point(smar_switchold.Location.X, btn_smar_switch.Location.Y + 17 - smar_switchold.Size.Height / 2);

                    }
                    else if (other_group[2].ToString() == "usb_backup")
                    {
                        btn_usb_backup.Location = new Point(584, other_bg3.Location.Y + 79);     //改变按钮位置
                        btn_usb_backup1.Location = new Point(423, other_bg4.Location.Y + 79);

                        usb_backupold.Location = new Point(usb_backupold.Location.X, btn_usb_backup.Location.Y + 17 - usb_backupold.Size.Height / 2);

                    }

                    //第四列

                    if (other_group[3].ToString() == "dlan")
                    {
                        // Row four: offset 117, so a panel at Y 900 gives 1017.
                        btn_dlan.Location = new Point(584, other_bg3.Location.Y + 117);     //改变按钮位置
                        btn_dlan1.Location = new Point(423, other_bg4.Location.Y + 117);

                        dlanold.Location = new Point(dlanold.Location.X, btn_dlan.Location.Y + 17 - dlanold.Size.Height / 2);

                    }
                    else if (other_group[3].ToString() == "sda")
                    {
                        btn_sda.Location = new Point(584, other_bg3.Location.Y + 117);     //改变按钮位置
                        btn_sda1.Location = new Point(423, other_bg4.Location.Y + 117);

                        sdaold.Location = new Point(sdaold.Location.X, btn_sda.Location.Y + 17 - sdaold.Size.Height / 2);

                    }
                    else if (other_group[3].ToString() == "smar_switch")
                    {
                        btn_smar_switch.Location = new Point(584, other_bg3.Location.Y + 117);     //改变按钮位置
                        btn_smar_switch1.Location = new Point(423, other_bg4.Location.Y + 117);

                        smar_switchold.Location = new Point(smar_switchold.Location.X, btn_smar_switch.Location.Y + 17 - smar_switchold.Size.Height / 2);

                    }
                    else if (other_group[3].ToString() == "usb_backup")
                    {
                        btn_usb_backup.Location = new Point(584, other_bg3.Location.Y + 117);     //改变按钮位置
                        btn_usb_backup1.Location = new Point(423, other_bg4.Location.Y + 117);

                        // Last write of the other section; only usb_backupold's Y changes.
                        usb_backupold.Location = new Point(usb_backupold.Location.X, btn_usb_backup.Location.Y + 17 - usb_backupold.Size.Height / 2);

                    }

                }

            }//other


            // The osd section handles one or two entries and is the only one that uses else-if
            // between its Count checks. With two entries the key "hotkey", not "osd", selects the
            // btn_osd controls.
            if (osd_group.Count != 0)
            {
                // With one entry, an "ap" key puts the btn_ap pair on row one; any other text puts
                // the btn_osd pair there.
                if (osd_group.Count == 1)
                {
                    // An exact "ap" match takes this branch.
                    if (osd_group[0].ToString() == "ap")
                    {
                        btn_ap.Location = new Point(584, osd_bg3.Location.Y + 3);     //改变按钮位置
                        btn_ap1.Location = new Point(423, osd_bg4.Location.Y + 3);

                        // apold keeps its X and is centred on btn_ap.Y + 17.
                        apold.Location = new Point(apold.Location.X, btn_ap.Location.Y + 17 - apold.Size.Height / 2);
                    }
                    else
                    {
                        // Any single key other than "ap", including "hotkey" or an unknown string,
                        // lands here and moves the btn_osd controls to row one.
                        btn_osd.Location = new Point(584, osd_bg3.Location.Y + 3);     //改变按钮位置
                        btn_osd1.Location = new Point(423, osd_bg4.Location.Y + 3);

                        // osdold is re-centred on btn_osd; for a 14 px label on a button at
                        // osd_bg3.Y + 3 = 103, Y = 103 + 17 - 7 = 113.
                        osdold.Location = new Point(osdold.Location.X, btn_osd.Location.Y + 17 - osdold.Size.Height / 2);
                    }

                }
                else if (osd_group.Count == 2)
                {
                    // With two entries, index 0 must be exactly "hotkey" or "ap". Unlike the
                    // one-entry case, an unknown key here leaves row one empty.
                    if (osd_group[0].ToString() == "hotkey")
                    {
                        // "hotkey" sends the btn_osd pair to row one.
                        btn_osd.Location = new Point(584, osd_bg3.Location.Y + 3);     //改变按钮位置
                        btn_osd1.Location = new Point(423, osd_bg4.Location.Y + 3);

                        osdold.Location = new Point(osdold.Location.X, btn_osd.Location.Y + 17 - osdold.Size.Height / 2);

                    }
                    else if (osd_group[0].ToString() == "ap")
                    {
                        // "ap" at index 0 sends the btn_ap pair to row one.
                        btn_ap.Location = new Point(584, osd_bg3.Location.Y + 3);     //改变按钮位置
                        btn_ap1.Location = new Point(423, osd_bg4.Location.Y + 3);

                        apold.Location = new Point(apold.Location.X, btn_ap.Location.Y + 17 - apold.Size.Height / 2);

                    }

                    // Index 1 is checked separately. {"ap","hotkey"} puts ap on row one and osd on
                    // row two, while {"hotkey","hotkey"} leaves btn_osd on row two.
                    if (osd_group[1].ToString() == "hotkey")
                    {
                        // Row two for the osd pair: osd_bg3 at Y 100 gives (584, 141).
                        btn_osd.Location = new Point(584, osd_bg3.Location.Y + 41);     //改变按钮位置
                        btn_osd1.Location = new Point(423, osd_bg4.Location.Y + 41);

                        osdold.Location = new Point(osdold.Location.X, btn_osd.Location.Y + 17 - osdold.Size.Height / 2);

                    }
                    else if (osd_group[1].ToString() == "ap")
                    {
                        // Row two for the ap pair at offset 41.
                        btn_ap.Location = new Point(584, osd_bg3.Location.Y + 41);     //改变按钮位置
                        btn_ap1.Location = new Point(423, osd_bg4.Location.Y + 41);

                        // This is the method's last write. apold is centred on the row-two btn_ap,
                        // and its X is unchanged.
                        apold.Location = new Point(apold.Location.X, btn_ap.Location.Y + 17 - apold.Size.Height / 2);

                    }

                }

            }
        }
    }
}
