/*
 * Assembles three fixed lookup tables from literals and keeps them in one shared MemoryOptions
 * instance: a list of ten integers, a list of 23 Pattern objects built from space-separated hex
 * token strings, and a list of 402 Resource rows. Each Resource row takes an id, a name, a
 * two-element int array and six more integers. Load swaps in a fresh MemoryOptions and fills it by
 * running the three private builders, each of which returns a newly allocated list. The public
 * Patches, Patterns and Resources properties hold no data of their own; they read and write
 * through whatever instance Options refers to when they are accessed. Changing a table means
 * editing the literals below while keeping the id numbering and the column relations noted at the
 * rows.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace sai2SManager
{
    /// <summary>
    /// Static, so the whole program shares one copy of the tables; replacing Options or calling
    /// Load is visible to every caller on its next property read.
    /// </summary>
    public static class Memory
    {
        /// <summary>
        /// Starts as a new MemoryOptions so the pass-through properties have an instance to read
        /// before Load runs; the builders in this class fill it only when Load is called. Every
        /// property goes through this one reference, so assigning a different MemoryOptions swaps
        /// all three tables at once. Assigning null makes any later read or write of Patches,
        /// Patterns or Resources throw NullReferenceException.
        /// </summary>
        public static MemoryOptions Options { get; set; } = new MemoryOptions();

        /// <summary>
        /// The getter returns whatever Options.Patches yields and caches nothing itself. After
        /// Options is replaced, the next read reflects the new instance, while a list obtained
        /// earlier stays tied to the instance it came from.
        /// </summary>
        public static List<int> Patches
        {
            get { return Options.Patches; }
            set { Options.Patches = value; }
        }
        /// <summary>
        /// Same pass-through shape as Patches, over Options.Patterns; Load fills it with the 23
        /// entries from LoadPatterns.
        /// </summary>
        public static List<Pattern> Patterns
        {
            get { return Options.Patterns; }
            set { Options.Patterns = value; }
        }
        /// <summary>
        /// Pass-through to Options.Resources; Load fills it with the 402 rows from LoadResources,
        /// whose position in the list matches each row's first constructor argument.
        /// </summary>
        public static List<Resource> Resources
        {
            get { return Options.Resources; }
            set { Options.Resources = value; }
        }

        /// <summary>
        /// Rebuilds every table from the literals below by replacing them rather than editing them:
        /// a new MemoryOptions is created and each builder returns a brand-new list. A caller that
        /// kept the previous Options or one of its lists still holds the old objects after Load
        /// returns. Repeated calls give the same literal values each time but new list instances.
        /// </summary>
        public static void Load()
        {
            // Has to run before the three assignments below, because their setters write into
            // Options. If it came last, the freshly built lists would be stored in the old
            // instance and then dropped when Options was replaced.
            Options = new MemoryOptions();
            // The three builders take no input and share no state, so their order among themselves
            // does not affect the result; each assignment stores one returned list into the new
            // Options.
            Patches = LoadPatches();
            Patterns = LoadPatterns();
            Resources = LoadResources();
        }

        /// <summary>
        /// Returns a new list of ten integers on each call, kept in the order written. The list is
        /// not sorted (351 precedes 303) and has no repeats. Every value lies in 303–390 and
        /// coincides with a first argument in LoadResources, inside the block from row 284 on that
        /// uses −122880 in its array. For example, 315 is the row named
        /// LayerPanel_Button_Hovered_100-125 and 390 is GroupsToolsMenuItems_Disabled_150-200.
        /// </summary>
        static List<int> LoadPatches()
        {
            // Rows 300–350 and 351–401 name the same items at _100-125 and _150-200, numbered 51
            // apart. Some of these ten values fall on matching pairs: 320 and 371 are both
            // GroupsToolsMenuItems_InactiveHovered, and 339 and 390 are both
            // GroupsToolsMenuItems_Disabled. Renumbering the resource rows would move these
            // coincidences.
            return new List<int>
            {
                315, 317, 318, 351, 303, 320, 339, 370, 371, 390
            };
        }
        /// <summary>
        /// Returns a new list of 23 Pattern objects whose first argument runs from 0 to 22 in list
        /// order. Patterns[i] is therefore the entry numbered i only while entries are appended at
        /// the end and never inserted. The second argument is a string of two-digit hex tokens
        /// separated by single spaces, from four tokens (entry 11) to more than thirty (entries 4
        /// and 12). Only entry 3 passes a non-empty third string, eleven tokens long; all the
        /// others pass an empty one.
        /// </summary>
        static List<Pattern> LoadPatterns()
        {
            // The blank line before entry 18 only groups the literals visually; all 23 entries end
            // up in one list. Entries 18 to 21 share their last four tokens and differ only in the
            // first, and entry 10 begins with the same first token as entry 18.
            return new List<Pattern>
            {
                new Pattern(0, "48 81 EC B8 00 00 00 80", ""), 
                new Pattern(1, "48 89 AC 24 B0 08 00 00", ""), 
                new Pattern(2, "00 00 00 00 06 80 00 00", ""), 
                new Pattern(3, "00 9D 07 00 00 E4", "01 00 FF FF 00 00 00 00 00 00 02"), 
                new Pattern(4, "B1 CA 23 3D B0 CA 23 8C B0 CA 23 BC B1 CB 23 CC B0 CA 23 BC B0 CA 23 8C B1 CA 23 3D 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00", ""),
                new Pattern(5, "00 02 01 00 00 00 00 00 01 00 FD FF", ""), 
                new Pattern(6, "60 80 00 00 00 00 00 00 0B", ""), 
                new Pattern(7, "1C 00 00 00 00 00 00 00 F8 F8 F8", ""), 
                new Pattern(8, "01 00 00 8B 57 5C", ""), 
                new Pattern(9, "81 E2 60 00 FF 00", ""), 
                new Pattern(10, "BA 90 90 70 00", ""), 
                new Pattern(11, "B8 40 00 EE", ""), 
                new Pattern(12, "00 00 FF FF FF 00 FF FF FF 00 FF FF FF 00 FF FF FF 00 FF FF FF 00 FF FF FF 00 FF FF FF 00 FF FF FF 00 FF FF FF 00 00 00 00 00", ""), 
                new Pattern(13, "C7 44 24 28 A0 E0 40 00", ""), 
                new Pattern(14, "F6 47 0C 04 8B 48 0C", ""), 
                new Pattern(15, "4C 8B B4 24 20 03 00 00", ""), 
                new Pattern(16, "4C 8B DC 49 89 5B 18 55 41 54", ""), 
                new Pattern(17, "40 53 48 83 EC 70 48 8B D9 83 FA 0F", ""), 

                new Pattern(18, "BA B0 B0 B0 00", ""), 
                new Pattern(19, "B8 B0 B0 B0 00", ""),
                new Pattern(20, "20 B0 B0 B0 00", ""),
                new Pattern(21, "28 B0 B0 B0 00", ""),
                new Pattern(22, "41 B9 24 40 00 00 41 B8 FF FF FF 00", "")
            };
        }
        /// <summary>
        /// Returns a new list of 402 Resource rows added in a fixed order. The first argument
        /// counts from 0 to 401 in step with the Add calls, so it equals the row's index in the
        /// list. Inserting or deleting a row in the middle means renumbering every later row, and
        /// it shifts which rows the numbers in LoadPatches coincide with. Rows 0–119 form four
        /// scale groups named _100, _125, _150 and _200, followed by shared icon and brush rows and
        /// then the two mirrored control sets in rows 300–401.
        /// </summary>
        static List<Resource> LoadResources()
        {
            // Filled only by Add in row order, so after the last Add, Resources[n] is the row
            // whose first argument is n.
            List<Resource> res = new List<Resource>();

            // Every row in the table keeps one arithmetic relation between its columns. Take the
            // seventh argument times the sixth divided by eight, round it up to a multiple of
            // four, and multiply by the eighth: the result is the fifth. Here 44 × 24 / 8 = 132,
            // already a multiple of four, and 132 × 42 = 5544. Changing the sixth, seventh or
            // eighth argument of a row without recomputing the fifth leaves that row out of step
            // with the rest.
            res.Add(new Resource(0, "LayerPanel_Folder_CollapsedInactive_100", 3389782, new int[]{-122144, 2048}, 5544, 24, 44, 42, 54)); 
            // Within a run of consecutive rows, the third argument equals the previous row's
            // third, plus the previous row's fifth, plus this row's ninth: 3389782 + 5544 + 54 =
            // 3395380. The run starting at row 0 keeps this up through row 29. Altering the fifth
            // or ninth argument of one row here therefore changes the matching third argument of
            // every later row in the run.
            res.Add(new Resource(1, "LayerPanel_Folder_CollapsedInactiveHovered_100", 3395380, new int[]{-122144, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(2, "LayerPanel_Folder_CollapsedInactiveDragged_100", 3400978, new int[]{-122144, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(3, "LayerPanel_Folder_CollapsedInactiveSelected_100", 3406576, new int[]{-122144, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(4, "LayerPanel_Folder_CollapsedActive_100", 3412174, new int[]{-122144, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(5, "LayerPanel_Folder_CollapsedActiveHovered_100", 3417772, new int[]{-122144, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(6, "LayerPanel_Folder_CollapsedActiveDragged_100", 3423370, new int[]{-122144, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(7, "LayerPanel_Folder_CollapsedActiveSelected_100", 3428968, new int[]{-122144, 2048}, 5544, 24, 44, 42, 54)); 
            // Rows 0–7 and 8–15 cover the same eight states under Collapsed and Expanded. All
            // sixteen share identical fifth through ninth arguments, so their third arguments
            // advance by a constant 5544 + 54 = 5598 per row.
            res.Add(new Resource(8, "LayerPanel_Folder_ExpandedInactive_100", 3434566, new int[]{-122144, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(9, "LayerPanel_Folder_ExpandedInactiveHovered_100", 3440164, new int[]{-122144, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(10, "LayerPanel_Folder_ExpandedInactiveDragged_100", 3445762, new int[]{-122144, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(11, "LayerPanel_Folder_ExpandedInactiveSelected_100", 3451360, new int[]{-122144, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(12, "LayerPanel_Folder_ExpandedActive_100", 3456958, new int[]{-122144, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(13, "LayerPanel_Folder_ExpandedActiveHovered_100", 3462556, new int[]{-122144, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(14, "LayerPanel_Folder_ExpandedActiveDragged_100", 3468154, new int[]{-122144, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(15, "LayerPanel_Folder_ExpandedActiveSelected_100", 3473752, new int[]{-122144, 2048}, 5544, 24, 44, 42, 54)); 

            // The sixth argument switches from 24 to 32 here, and the size relation then needs no
            // rounding: 15 × 32 / 8 = 60, and 60 × 13 = 780. The ninth argument also changes from
            // 54 to 134, and the chain picks that up: 3473752 + 5544 + 134 = 3479430.
            res.Add(new Resource(16, "LayerPanel_Icon_LayerVisibility_100", 3479430, new int[] { -122144, 2048 }, 780, 32, 15, 13, 134)); 
            res.Add(new Resource(17, "LayerPanel_Icon_FolderHiddenLayerVisibility_100", 3480344, new int[] { -122144, 2048 }, 780, 32, 15, 13, 134)); 
            // First of many rows whose name argument is the string "-1" rather than a descriptive
            // name. They keep their place in the id sequence and in the third-argument chain
            // exactly like named rows.
            res.Add(new Resource(18, "-1", 3481258, new int[] { -122144, 2048 }, 780, 32, 15, 13, 134));
            res.Add(new Resource(19, "-1", 3482172, new int[] { -122144, 2048 }, 780, 32, 15, 13, 134));
            // One of the rows with sixth argument 32 whose ninth argument is 70 instead of 134.
            // The step into this row is 780 + 70 = 850 (3482172 + 850 = 3483022). The step out of
            // it returns to 914, because it uses row 21's ninth value, not this row's.
            res.Add(new Resource(20, "-1", 3483022, new int[] { -122144, 2048 }, 780, 32, 15, 13, 70));
            res.Add(new Resource(21, "LayerPanel_Icon_LayerMask_100", 3483936, new int[] { -122144, 2048 }, 780, 32, 15, 13, 134));
            res.Add(new Resource(22, "-1", 3484850, new int[] { -122144, 2048 }, 780, 32, 15, 13, 134));
            // The eighth argument grows from 13 to 14, so the fifth becomes 15 × 14 × 4 = 840. The
            // step from row 22 is still 780 + 134 = 914, because it adds the previous row's fifth.
            res.Add(new Resource(23, "-1", 3485764, new int[] { -122144, 2048 }, 840, 32, 15, 14, 134));
            res.Add(new Resource(24, "-1", 3486738, new int[] { -122144, 2048 }, 840, 32, 15, 14, 134));

            // The largest row of the _100 group. 166 × 3 = 498 is not a multiple of four, so it is
            // rounded up to 500 before multiplying: 500 × 166 = 83000. Row 26's third argument
            // then jumps by 83000 + 134 = 83134, to 3570766.
            res.Add(new Resource(25, "ColourWheel_100", 3487632, new int[]{-122144, 2048}, 83000, 24, 166, 166, 54)); 

            // Last four rows of the _100 group. After row 29 the chain breaks: row 30's third
            // argument (3583798) is 9930 past row 29's, not the 900 + 54 = 954 the relation would
            // give, so each scale group is its own run.
            res.Add(new Resource(26, "SystemWindows_Arrow_CollapsedNormal_100", 3570766, new int[] { -122144, 2048 }, 900, 32, 15, 15, 134)); 
            res.Add(new Resource(27, "SystemWindows_Arrow_CollapsedHovered_100", 3571800, new int[] { -122144, 2048 }, 900, 32, 15, 15, 134)); 
            res.Add(new Resource(28, "SystemWindows_Arrow_ExpandedNormal_100", 3572834, new int[] { -122144, 2048 }, 900, 32, 15, 15, 134)); 
            res.Add(new Resource(29, "SystemWindows_Arrow_ExpandedHovered_100", 3573868, new int[] { -122144, 2048 }, 900, 32, 15, 15, 134)); 

            // Start of the _125 group. The array's first element moves from −122144 to −122432,
            // which is 288 lower. The same −288 step separates the _150 group (−122720) and the
            // _200 group (−123008). The folder rows grow from 44 × 42 to 44 × 53: 132 × 53 = 6996,
            // and the run advances by 6996 + 54 = 7050 per row.
            res.Add(new Resource(30, "LayerPanel_Folder_CollapsedInactive_125", 3583798, new int[]{-122432, 2048}, 6996, 24, 44, 53, 54)); 
            res.Add(new Resource(31, "LayerPanel_Folder_CollapsedInactiveHovered_125", 3590848, new int[]{-122432, 2048}, 6996, 24, 44, 53, 54)); 
            res.Add(new Resource(32, "LayerPanel_Folder_CollapsedInactiveDragged_125", 3597898, new int[]{-122432, 2048}, 6996, 24, 44, 53, 54)); 
            res.Add(new Resource(33, "LayerPanel_Folder_CollapsedInactiveSelected_125", 3604948, new int[]{-122432, 2048}, 6996, 24, 44, 53, 54)); 
            res.Add(new Resource(34, "LayerPanel_Folder_CollapsedActive_125", 3611998, new int[]{-122432, 2048}, 6996, 24, 44, 53, 54)); 
            res.Add(new Resource(35, "LayerPanel_Folder_CollapsedActiveHovered_125", 3619048, new int[]{-122432, 2048}, 6996, 24, 44, 53, 54)); 
            res.Add(new Resource(36, "LayerPanel_Folder_CollapsedActiveDragged_125", 3626098, new int[]{-122432, 2048}, 6996, 24, 44, 53, 54)); 
            res.Add(new Resource(37, "LayerPanel_Folder_CollapsedActiveSelected_125", 3633148, new int[]{-122432, 2048}, 6996, 24, 44, 53, 54)); 
            res.Add(new Resource(38, "LayerPanel_Folder_ExpandedInactive_125", 3640198, new int[]{-122432, 2048}, 6996, 24, 44, 53, 54)); 
            res.Add(new Resource(39, "LayerPanel_Folder_ExpandedInactiveHovered_125", 3647248, new int[]{-122432, 2048}, 6996, 24, 44, 53, 54)); 
            res.Add(new Resource(40, "LayerPanel_Folder_ExpandedInactiveDragged_125", 3654298, new int[]{-122432, 2048}, 6996, 24, 44, 53, 54)); 
            res.Add(new Resource(41, "LayerPanel_Folder_ExpandedInactiveSelected_125", 3661348, new int[]{-122432, 2048}, 6996, 24, 44, 53, 54)); 
            res.Add(new Resource(42, "LayerPanel_Folder_ExpandedActive_125", 3668398, new int[]{-122432, 2048}, 6996, 24, 44, 53, 54)); 
            res.Add(new Resource(43, "LayerPanel_Folder_ExpandedActiveHovered_125", 3675448, new int[]{-122432, 2048}, 6996, 24, 44, 53, 54)); 
            res.Add(new Resource(44, "LayerPanel_Folder_ExpandedActiveDragged_125", 3682498, new int[]{-122432, 2048}, 6996, 24, 44, 53, 54)); 
            res.Add(new Resource(45, "LayerPanel_Folder_ExpandedActiveSelected_125", 3689548, new int[]{-122432, 2048}, 6996, 24, 44, 53, 54)); 

            // Rows 46–54 repeat rows 16–24 with identical fifth through ninth arguments; only the
            // id, name suffix, array and third argument differ. Their third arguments therefore
            // step by the same amounts as in the _100 group: 914, 914, 914, then 850 into row 50.
            res.Add(new Resource(46, "LayerPanel_Icon_LayerVisibility_125", 3696678, new int[] { -122432, 2048 }, 780, 32, 15, 13, 134)); 
            res.Add(new Resource(47, "LayerPanel_Icon_FolderHiddenLayerVisibility_125", 3697592, new int[] { -122432, 2048 }, 780, 32, 15, 13, 134)); 
            res.Add(new Resource(48, "-1", 3698506, new int[] { -122432, 2048 }, 780, 32, 15, 13, 134));
            res.Add(new Resource(49, "-1", 3699420, new int[] { -122432, 2048 }, 780, 32, 15, 13, 134));
            res.Add(new Resource(50, "-1", 3700270, new int[] { -122432, 2048 }, 780, 32, 15, 13, 70));
            res.Add(new Resource(51, "LayerPanel_Icon_LayerMask_125", 3701184, new int[] { -122432, 2048 }, 780, 32, 15, 13, 134));
            res.Add(new Resource(52, "-1", 3702098, new int[] { -122432, 2048 }, 780, 32, 15, 13, 134));
            res.Add(new Resource(53, "-1", 3703012, new int[] { -122432, 2048 }, 840, 32, 15, 14, 134));
            res.Add(new Resource(54, "-1", 3703986, new int[] { -122432, 2048 }, 840, 32, 15, 14, 134));

            // 206 × 3 = 618 rounds up to 620, and 620 × 206 = 127720. Row 56's third argument is
            // 3704880 + 127720 + 134 = 3832734.
            res.Add(new Resource(55, "ColourWheel_125", 3704880, new int[]{-122432, 2048}, 127720, 24, 206, 206, 54)); 

            // The four arrow rows repeat rows 26–29 apart from id, name, array and third argument.
            // After row 59 the run breaks again: row 60 sits 10234 past row 59 rather than 954.
            res.Add(new Resource(56, "SystemWindows_Arrow_CollapsedNormal_125", 3832734, new int[] { -122432, 2048 }, 900, 32, 15, 15, 134)); 
            res.Add(new Resource(57, "SystemWindows_Arrow_CollapsedHovered_125", 3833768, new int[] { -122432, 2048 }, 900, 32, 15, 15, 134)); 
            res.Add(new Resource(58, "SystemWindows_Arrow_ExpandedNormal_125", 3834802, new int[] { -122432, 2048 }, 900, 32, 15, 15, 134)); 
            res.Add(new Resource(59, "SystemWindows_Arrow_ExpandedHovered_125", 3835836, new int[] { -122432, 2048 }, 900, 32, 15, 15, 134)); 

            // The _150 folder rows are 42 × 60, the first folder group where rounding changes the
            // size: 42 × 3 = 126 rounds up to 128, and 128 × 60 = 7680. Each row then follows the
            // previous one by 7680 + 54 = 7734.
            res.Add(new Resource(60, "LayerPanel_Folder_CollapsedInactive_150", 3846070, new int[]{-122720, 2048}, 7680, 24, 42, 60, 54)); 
            res.Add(new Resource(61, "LayerPanel_Folder_CollapsedInactiveHovered_150", 3853804, new int[]{-122720, 2048}, 7680, 24, 42, 60, 54)); 
            res.Add(new Resource(62, "LayerPanel_Folder_CollapsedInactiveDragged_150", 3861538, new int[]{-122720, 2048}, 7680, 24, 42, 60, 54)); 
            res.Add(new Resource(63, "LayerPanel_Folder_CollapsedInactiveSelected_150", 3869272, new int[]{-122720, 2048}, 7680, 24, 42, 60, 54)); 
            res.Add(new Resource(64, "LayerPanel_Folder_CollapsedActive_150", 3877006, new int[]{-122720, 2048}, 7680, 24, 42, 60, 54)); 
            res.Add(new Resource(65, "LayerPanel_Folder_CollapsedActiveHovered_150", 3884740, new int[]{-122720, 2048}, 7680, 24, 42, 60, 54)); 
            res.Add(new Resource(66, "LayerPanel_Folder_CollapsedActiveDragged_150", 3892474, new int[]{-122720, 2048}, 7680, 24, 42, 60, 54)); 
            res.Add(new Resource(67, "LayerPanel_Folder_CollapsedActiveSelected_150", 3900208, new int[]{-122720, 2048}, 7680, 24, 42, 60, 54)); 
            res.Add(new Resource(68, "LayerPanel_Folder_ExpandedInactive_150", 3907942, new int[]{-122720, 2048}, 7680, 24, 42, 60, 54)); 
            res.Add(new Resource(69, "LayerPanel_Folder_ExpandedInactiveHovered_150", 3915676, new int[]{-122720, 2048}, 7680, 24, 42, 60, 54)); 
            res.Add(new Resource(70, "LayerPanel_Folder_ExpandedInactiveDragged_150", 3923410, new int[]{-122720, 2048}, 7680, 24, 42, 60, 54)); 
            res.Add(new Resource(71, "LayerPanel_Folder_ExpandedInactiveSelected_150", 3931144, new int[]{-122720, 2048}, 7680, 24, 42, 60, 54)); 
            res.Add(new Resource(72, "LayerPanel_Folder_ExpandedActive_150", 3938878, new int[]{-122720, 2048}, 7680, 24, 42, 60, 54)); 
            res.Add(new Resource(73, "LayerPanel_Folder_ExpandedActiveHovered_150", 3946612, new int[]{-122720, 2048}, 7680, 24, 42, 60, 54)); 
            res.Add(new Resource(74, "LayerPanel_Folder_ExpandedActiveDragged_150", 3954346, new int[]{-122720, 2048}, 7680, 24, 42, 60, 54)); 
            res.Add(new Resource(75, "LayerPanel_Folder_ExpandedActiveSelected_150", 3962080, new int[]{-122720, 2048}, 7680, 24, 42, 60, 54)); 

            res.Add(new Resource(76, "LayerPanel_Icon_LayerVisibility_150", 3969894, new int[] { -122720, 2048 }, 780, 32, 15, 13, 134)); 
            res.Add(new Resource(77, "LayerPanel_Icon_FolderHiddenLayerVisibility_150", 3970808, new int[] { -122720, 2048 }, 780, 32, 15, 13, 134)); 
            res.Add(new Resource(78, "-1", 3971722, new int[] { -122720, 2048 }, 780, 32, 15, 13, 134));
            res.Add(new Resource(79, "-1", 3972636, new int[] { -122720, 2048 }, 780, 32, 15, 13, 134));
            res.Add(new Resource(80, "-1", 3973486, new int[] { -122720, 2048 }, 780, 32, 15, 13, 70));
            res.Add(new Resource(81, "LayerPanel_Icon_LayerMask_150", 3974400, new int[] { -122720, 2048 }, 780, 32, 15, 13, 134));
            res.Add(new Resource(82, "-1", 3975314, new int[] { -122720, 2048 }, 780, 32, 15, 13, 134));
            res.Add(new Resource(83, "-1", 3976228, new int[] { -122720, 2048 }, 840, 32, 15, 14, 134));
            res.Add(new Resource(84, "-1", 3977202, new int[] { -122720, 2048 }, 840, 32, 15, 14, 134));

            // 250 × 3 = 750 rounds up to 752, and 752 × 250 = 188000. Row 86 follows at 3978096 +
            // 188000 + 134 = 4166230.
            res.Add(new Resource(85, "ColourWheel_150", 3978096, new int[]{-122720, 2048}, 188000, 24, 250, 250, 54)); 

            // After row 89 the chain breaks once more: row 90 is 10578 past row 89 instead of 900
            // + 54 = 954.
            res.Add(new Resource(86, "SystemWindows_Arrow_CollapsedNormal_150", 4166230, new int[] { -122720, 2048 }, 900, 32, 15, 15, 134)); 
            res.Add(new Resource(87, "SystemWindows_Arrow_CollapsedHovered_150", 4167264, new int[] { -122720, 2048 }, 900, 32, 15, 15, 134)); 
            res.Add(new Resource(88, "SystemWindows_Arrow_ExpandedNormal_150", 4168298, new int[] { -122720, 2048 }, 900, 32, 15, 15, 134)); 
            res.Add(new Resource(89, "SystemWindows_Arrow_ExpandedHovered_150", 4169332, new int[] { -122720, 2048 }, 900, 32, 15, 15, 134)); 

            // Start of the _200 group, the first rows with −123008 in the array; that value
            // continues well past the _200 names, up to row 283. 52 × 3 = 156 needs no rounding,
            // and 156 × 82 = 12792.
            res.Add(new Resource(90, "LayerPanel_Folder_CollapsedInactive_200", 4179910, new int[]{-123008, 2048}, 12792, 24, 52, 82, 54)); 
            res.Add(new Resource(91, "LayerPanel_Folder_CollapsedInactiveHovered_200", 4192756, new int[]{-123008, 2048}, 12792, 24, 52, 82, 54)); 
            res.Add(new Resource(92, "LayerPanel_Folder_CollapsedInactiveDragged_200", 4205602, new int[]{-123008, 2048}, 12792, 24, 52, 82, 54)); 
            res.Add(new Resource(93, "LayerPanel_Folder_CollapsedInactiveSelected_200", 4218448, new int[]{-123008, 2048}, 12792, 24, 52, 82, 54)); 
            res.Add(new Resource(94, "LayerPanel_Folder_CollapsedActive_200", 4231294, new int[]{-123008, 2048}, 12792, 24, 52, 82, 54)); 
            res.Add(new Resource(95, "LayerPanel_Folder_CollapsedActiveHovered_200", 4244140, new int[]{-123008, 2048}, 12792, 24, 52, 82, 54)); 
            res.Add(new Resource(96, "LayerPanel_Folder_CollapsedActiveDragged_200", 4256986, new int[]{-123008, 2048}, 12792, 24, 52, 82, 54)); 
            res.Add(new Resource(97, "LayerPanel_Folder_CollapsedActiveSelected_200", 4269832, new int[]{-123008, 2048}, 12792, 24, 52, 82, 54)); 
            res.Add(new Resource(98, "LayerPanel_Folder_ExpandedInactive_200",  4282678, new int[]{-123008, 2048}, 12792, 24, 52, 82, 54)); 
            res.Add(new Resource(99, "LayerPanel_Folder_ExpandedInactiveHovered_200", 4295524, new int[]{-123008, 2048}, 12792, 24, 52, 82, 54)); 
            res.Add(new Resource(100, "LayerPanel_Folder_ExpandedInactiveDragged_200", 4308370, new int[]{-123008, 2048}, 12792, 24, 52, 82, 54)); 
            res.Add(new Resource(101, "LayerPanel_Folder_ExpandedInactiveSelected_200", 4321216, new int[]{-123008, 2048}, 12792, 24, 52, 82, 54)); 
            res.Add(new Resource(102, "LayerPanel_Folder_ExpandedActive_200", 4334062, new int[]{-123008, 2048}, 12792, 24, 52, 82, 54)); 
            res.Add(new Resource(103, "LayerPanel_Folder_ExpandedActiveHovered_200", 4346908, new int[]{-123008, 2048}, 12792, 24, 52, 82, 54)); 
            res.Add(new Resource(104, "LayerPanel_Folder_ExpandedActiveDragged_200", 4359754, new int[]{-123008, 2048}, 12792, 24, 52, 82, 54));
            res.Add(new Resource(105, "LayerPanel_Folder_ExpandedActiveSelected_200", 4372600, new int[]{-123008, 2048}, 12792, 24, 52, 82, 54));

            // Across all four scale groups, the icon and arrow rows keep the same seventh and
            // eighth arguments (15 × 13, 15 × 14, 15 × 15). Only the folder and colour-wheel rows
            // change size from one group to the next.
            res.Add(new Resource(106, "LayerPanel_Icon_LayerVisibility_200", 4385526, new int[]{-123008, 2048}, 780, 32, 15, 13, 134));
            res.Add(new Resource(107, "LayerPanel_Icon_FolderHiddenLayerVisibility_200", 4386440, new int[]{-123008, 2048}, 780, 32, 15, 13, 134));
            res.Add(new Resource(108, "-1", 4387354, new int[]{-123008, 2048}, 780, 32, 15, 13, 134));
            res.Add(new Resource(109, "-1", 4388268, new int[]{-123008, 2048}, 780, 32, 15, 13, 134));
            res.Add(new Resource(110, "-1", 4389118, new int[]{-123008, 2048}, 780, 32, 15, 13, 70));
            res.Add(new Resource(111, "LayerPanel_Icon_LayerMask_200", 4390032, new int[]{-123008, 2048}, 780, 32, 15, 13, 134));
            res.Add(new Resource(112, "-1", 4390946, new int[]{-123008, 2048}, 780, 32, 15, 13, 134));
            res.Add(new Resource(113, "-1", 4391860, new int[]{-123008, 2048}, 840, 32, 15, 14, 134));
            res.Add(new Resource(114, "-1", 4392834, new int[]{-123008, 2048}, 840, 32, 15, 14, 134));

            // 326 × 3 = 978 rounds up to 980, and 980 × 326 = 319480. Row 116 follows at 4393728 +
            // 319480 + 134 = 4713342.
            res.Add(new Resource(115, "ColourWheel_200", 4393728, new int[]{-123008, 2048}, 319480, 24, 326, 326, 54));

            // After row 119 the chain breaks: row 120 is 2842 past row 119 instead of 900 + 134 =
            // 1034. A new run starts at row 120 and holds through row 205.
            res.Add(new Resource(116, "SystemWindows_Arrow_CollapsedNormal_200", 4713342, new int[] { -123008, 2048 }, 900, 32, 15, 15, 134)); 
            res.Add(new Resource(117, "SystemWindows_Arrow_CollapsedHovered_200", 4714376, new int[] { -123008, 2048 }, 900, 32, 15, 15, 134)); 
            res.Add(new Resource(118, "SystemWindows_Arrow_ExpandedNormal_200", 4715410, new int[] { -123008, 2048 }, 900, 32, 15, 15, 134)); 
            res.Add(new Resource(119, "SystemWindows_Arrow_ExpandedHovered_200", 4716444, new int[] { -123008, 2048 }, 900, 32, 15, 15, 134)); 

            // 11 × 11 × 4 = 484. Row 121 has ninth argument 54, so it follows this row by 484 + 54
            // = 538 (4719286 + 538 = 4719824).
            res.Add(new Resource(120, "-1", 4719286, new int[] { -123008, 2048 }, 484, 32, 11, 11, 134));

            // Sixth argument 24 with 19 × 16: 19 × 3 = 57 rounds up to 60, and 60 × 16 = 960.
            res.Add(new Resource(121, "-1", 4719824, new int[] { -123008, 2048 }, 960, 24, 19, 16, 54)); 
            res.Add(new Resource(122, "-1", 4720838, new int[] { -123008, 2048 }, 960, 24, 19, 16, 54)); 

            // The Brush_Empty rows have the same 32 × 32 shape with sixth argument 24 (3072) as
            // the Brush rows from 284 on, but they carry −123008 in the array rather than −122880.
            res.Add(new Resource(123, "Brush_EmptyNormal", 4721852, new int[]{-123008, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(124, "Brush_EmptyHovered", 4724978, new int[]{-123008, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(125, "-1", 4728104, new int[]{-123008, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(126, "Brush_EmptySelectedUnfocused", 4731230, new int[]{-123008, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(127, "-1", 4734356, new int[]{-123008, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(128, "Brush_EmptySelected", 4737482, new int[]{-123008, 2048}, 3072, 24, 32, 32, 54)); 

            // 16 × 16 × 4 = 1024. The step from row 128 is 3072 + 134 = 3206, because this row's
            // ninth argument is 134.
            res.Add(new Resource(129, "-1", 4740688, new int[] { -123008, 2048 }, 1024, 32, 16, 16, 134)); 
            res.Add(new Resource(130, "-1", 4741846, new int[] { -123008, 2048 }, 1024, 32, 16, 16, 134)); 
            res.Add(new Resource(131, "-1", 4743004, new int[] { -123008, 2048 }, 1024, 32, 16, 16, 134)); 
            res.Add(new Resource(132, "-1", 4744162, new int[] { -123008, 2048 }, 1024, 32, 16, 16, 134)); 

            // The _100-125 layer rows reuse the exact fifth through ninth arguments of rows 0–15
            // (5544, 24, 44, 42, 54). They follow row 132 at 4744162 + 1024 + 54 = 4745240.
            res.Add(new Resource(133, "LayerPanel_Layer_Inactive_100-125", 4745240, new int[]{-123008, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(134, "LayerPanel_Layer_InactiveHovered_100-125", 4750838, new int[]{-123008, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(135, "LayerPanel_Layer_InactiveDragged_100-125", 4756436, new int[]{-123008, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(136, "LayerPanel_Layer_InactiveSelected_100-125", 4762034, new int[]{-123008, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(137, "LayerPanel_Layer_Active_100-125", 4767632, new int[]{-123008, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(138, "LayerPanel_Layer_ActiveHovered_100-125", 4773230, new int[]{-123008, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(139, "LayerPanel_Layer_ActiveDragged_100-125", 4778828, new int[]{-123008, 2048}, 5544, 24, 44, 42, 54)); 
            res.Add(new Resource(140, "LayerPanel_Layer_ActiveSelected_100-125", 4784426, new int[]{-123008, 2048}, 5544, 24, 44, 42, 54));

            // First row of the _150-200 layer set: 42 × 3 = 126 rounds up to 128, and 128 × 40 =
            // 5120. The step from row 140 is 5544 + 54 = 5598.
            res.Add(new Resource(141, "LayerPanel_Layer_Inactive_150-200", 4790024, new int[]{-123008, 2048}, 5120, 24, 42, 40, 54)); 
            res.Add(new Resource(142, "LayerPanel_Layer_InactiveHovered_150-200", 4795198, new int[]{-123008, 2048}, 5120, 24, 42, 40, 54)); 
            res.Add(new Resource(143, "LayerPanel_Layer_InactiveDragged_150-200", 4800372, new int[]{-123008, 2048}, 5120, 24, 42, 40, 54)); 
            res.Add(new Resource(144, "LayerPanel_Layer_InactiveSelected_150-200", 4805546, new int[]{-123008, 2048}, 5120, 24, 42, 40, 54)); 
            res.Add(new Resource(145, "LayerPanel_Layer_Active_150-200", 4810720, new int[]{-123008, 2048}, 5120, 24, 42, 40, 54)); 
            res.Add(new Resource(146, "LayerPanel_Layer_ActiveHovered_150-200", 4815894, new int[]{-123008, 2048}, 5120, 24, 42, 40, 54)); 
            res.Add(new Resource(147, "LayerPanel_Layer_ActiveDragged_150-200", 4821068, new int[]{-123008, 2048}, 5120, 24, 42, 40, 54)); 
            res.Add(new Resource(148, "LayerPanel_Layer_ActiveSelected_150-200", 4826242, new int[]{-123008, 2048}, 5120, 24, 42, 40, 54));

            // A long run of unnamed rows at 16 × 16, 15 × 15 and 19 × 19 whose third arguments
            // still follow the chain; for example, row 150 is 4831496 + 1024 + 134 = 4832654.
            res.Add(new Resource(149, "-1", 4831496, new int[]{-123008, 2048}, 1024, 32, 16, 16, 134));
            res.Add(new Resource(150, "-1", 4832654, new int[]{-123008, 2048}, 900, 32, 15, 15, 134));
            res.Add(new Resource(151, "-1", 4833688, new int[]{-123008, 2048}, 900, 32, 15, 15, 134));
            res.Add(new Resource(152, "-1", 4834722, new int[]{-123008, 2048}, 900, 32, 15, 15, 134));
            res.Add(new Resource(153, "-1", 4835756, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(154, "-1", 4837334, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(155, "-1", 4838912, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(156, "-1", 4840490, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(157, "-1", 4842068, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(158, "-1", 4843646, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(159, "-1", 4845224, new int[]{-123008, 2048}, 900, 32, 15, 15, 134));
            res.Add(new Resource(160, "-1", 4846258, new int[]{-123008, 2048}, 900, 32, 15, 15, 134));
            res.Add(new Resource(161, "-1", 4847292, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(162, "-1", 4848870, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(163, "-1", 4850448, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(164, "-1", 4852026, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(165, "-1", 4853604, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(166, "-1", 4855182, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(167, "-1", 4856760, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(168, "-1", 4858338, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));

            // The tool icon rows mix ninth arguments of 70 and 134, and the step into each row
            // uses its own ninth value. Row 170 is 4859852 + 1020 + 70 = 4860942, while row 178,
            // with ninth 134, is 4868092 + 900 + 134 = 4869126.
            res.Add(new Resource(169, "Tools_Icon_Undo", 4859852, new int[]{-123008, 2048}, 1020, 32, 17, 15, 70));
            res.Add(new Resource(170, "Tools_Icon_Redo", 4860942, new int[]{-123008, 2048}, 1020, 32, 17, 15, 70));
            res.Add(new Resource(171, "Tools_Icon_Deselect", 4862032, new int[]{-123008, 2048}, 1020, 32, 17, 15, 70));
            res.Add(new Resource(172, "Tools_Icon_InvertSelection", 4863122, new int[]{-123008, 2048}, 1020, 32, 17, 15, 70));
            res.Add(new Resource(173, "Tools_Icon_ZoomIn", 4864212, new int[]{-123008, 2048}, 900, 32, 15, 15, 70));
            res.Add(new Resource(174, "Tools_Icon_ZoomOut", 4865182, new int[]{-123008, 2048}, 900, 32, 15, 15, 70));
            res.Add(new Resource(175, "Tools_Icon_RotateLeft", 4866152, new int[]{-123008, 2048}, 900, 32, 15, 15, 70));
            res.Add(new Resource(176, "Tools_Icon_RotateRight", 4867122, new int[]{-123008, 2048}, 900, 32, 15, 15, 70));
            res.Add(new Resource(177, "Tools_Icon_Reset", 4868092, new int[]{-123008, 2048}, 900, 32, 15, 15, 70));
            res.Add(new Resource(178, "Tools_Icon_FlipCanvas", 4869126, new int[]{-123008, 2048}, 1020, 32, 17, 15, 134));
            res.Add(new Resource(179, "Tools_Icon_FlipCanvasActive", 4870280, new int[]{-123008, 2048}, 1020, 32, 17, 15, 134));
            res.Add(new Resource(180, "Tools_Icon_LineDrawing", 4871434, new int[]{-123008, 2048}, 1020, 32, 17, 15, 134));
            res.Add(new Resource(181, "-1", 4872588, new int[]{-123008, 2048}, 900, 32, 15, 15, 134));
            res.Add(new Resource(182, "-1", 4873622, new int[]{-123008, 2048}, 900, 32, 15, 15, 134));
            res.Add(new Resource(183, "-1", 4874656, new int[]{-123008, 2048}, 900, 32, 15, 15, 134));
            res.Add(new Resource(184, "-1", 4875690, new int[]{-123008, 2048}, 900, 32, 15, 15, 134));
            res.Add(new Resource(185, "-1", 4876724, new int[]{-123008, 2048}, 900, 32, 15, 15, 134));

            // 19 × 19 × 4 = 1444 for every row of this set except row 198. The ninth value
            // alternates between 134 and 70, so row 190 follows row 189 by 1444 + 70 = 1514.
            res.Add(new Resource(186, "LayerPanel_Icon_NormalLayer", 4877694, new int[]{-123008, 2048}, 1444, 32, 19, 19, 70));
            res.Add(new Resource(187, "LayerPanel_Icon_LineLayer", 4879272, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(188, "LayerPanel_Icon_LayerFolder", 4880850, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(189, "LayerPanel_Icon_Perspective", 4882428, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(190, "LayerPanel_Icon_Transfer", 4883942, new int[]{-123008, 2048}, 1444, 32, 19, 19, 70));
            res.Add(new Resource(191, "LayerPanel_Icon_Merge", 4885456, new int[]{-123008, 2048}, 1444, 32, 19, 19, 70));
            res.Add(new Resource(192, "LayerPanel_Icon_Erase", 4886970, new int[]{-123008, 2048}, 1444, 32, 19, 19, 70));
            res.Add(new Resource(193, "LayerPanel_Icon_Delete", 4888548, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(194, "-1", 4890126, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(195, "LayerPanel_Icon_CreateLayerMask", 4891704, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(196, "LayerPanel_Icon_ApplyLayerMask", 4893282, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(197, "-1", 4894860, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            // Taller than its neighbours: 15 × 60 × 4 = 3600, so row 199 sits 3600 + 134 = 3734
            // further on.
            res.Add(new Resource(198, "LayerPanel_Icon_Lock", 4896374, new int[]{-123008, 2048}, 3600, 32, 15, 60, 70));

            res.Add(new Resource(199, "-1", 4900108, new int[]{-123008, 2048}, 676, 32, 13, 13, 134));
            res.Add(new Resource(200, "-1", 4900918, new int[]{-123008, 2048}, 676, 32, 13, 13, 134));
            res.Add(new Resource(201, "-1", 4901728, new int[]{-123008, 2048}, 676, 32, 13, 13, 134));
            res.Add(new Resource(202, "-1", 4902538, new int[]{-123008, 2048}, 676, 32, 13, 13, 134));
            res.Add(new Resource(203, "LayerPanel_Icon_SelectionSource", 4903348, new int[]{-123008, 2048}, 1156, 32, 17, 17, 134));
            res.Add(new Resource(204, "-1", 4904638, new int[]{-123008, 2048}, 1156, 32, 17, 17, 134));
            // The largest row with sixth argument 32: 34 × 119 × 4 = 16184. It ends the run that
            // began at row 120. Row 206's third argument is 16447 past this one, 129 more than
            // 16184 + 134, so rows 206 onward form a new run.
            res.Add(new Resource(205, "-1", 4905928, new int[]{-123008, 2048}, 16184, 32, 34, 119, 134));

            res.Add(new Resource(206, "-1", 4922375, new int[]{-123008, 2048}, 1020, 32, 17, 15, 134));
            // The name starts with an underscore, as does row 258's. 11 × 3 = 33 rounds up to 36,
            // so the fifth argument is 36 × 11 = 396; the row follows row 206 at 4922375 + 1020 +
            // 54 = 4923449.
            res.Add(new Resource(207, "_Tools_Icon_Transparency", 4923449, new int[]{-123008, 2048}, 396, 24, 11, 11, 54));
            res.Add(new Resource(208, "Tools_Icon_ColourSwatchSwap", 4923979, new int[]{-123008, 2048}, 900, 32, 15, 15, 134));
            res.Add(new Resource(209, "-1", 4925013, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));

            // 18 × 18 × 4 = 1296 is the size of most rows from here through 257. This row's ninth
            // argument is 70, so it follows row 209 by 1296 + 70 = 1366.
            res.Add(new Resource(210, "Tools_Icon_MarqueeSelection", 4926379, new int[]{-123008, 2048}, 1444, 32, 19, 19, 70));
            res.Add(new Resource(211, "Tools_Icon_LassoSelection", 4927957, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(212, "Tools_Icon_WandSelection", 4929387, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(213, "Tools_Icon_Shape", 4930817, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(214, "Tools_Icon_Text", 4932395, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(215, "Tools_Icon_Move", 4933909, new int[]{-123008, 2048}, 1444, 32, 19, 19, 70));
            res.Add(new Resource(216, "Tools_Icon_Zoom", 4935487, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(217, "Tools_Icon_Rotate", 4937001, new int[]{-123008, 2048}, 1444, 32, 19, 19, 70));
            res.Add(new Resource(218, "Tools_Icon_Hand", 4938515, new int[]{-123008, 2048}, 1444, 32, 19, 19, 70));
            res.Add(new Resource(219, "Tools_Icon_ColourPicker", 4940029, new int[]{-123008, 2048}, 1444, 32, 19, 19, 70));
            // Rows 220–257 are all 18 × 18 except row 240, which is 19 × 19 (1444). Row 241's
            // third argument is therefore 4970079 + 1444 + 134 = 4971657.
            res.Add(new Resource(220, "-1", 4941543, new int[]{-123008, 2048}, 1296, 32, 18, 18, 70));
            res.Add(new Resource(221, "-1", 4942973, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(222, "-1", 4944339, new int[]{-123008, 2048}, 1296, 32, 18, 18, 70));
            res.Add(new Resource(223, "-1", 4945769, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(224, "-1", 4947199, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(225, "-1", 4948629, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(226, "-1", 4950059, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(227, "-1", 4951489, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(228, "-1", 4952919, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(229, "-1", 4954349, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(230, "-1", 4955779, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(231, "-1", 4957209, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(232, "-1", 4958639, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(233, "-1", 4960069, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(234, "-1", 4961499, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(235, "-1", 4962929, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(236, "-1", 4964359, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(237, "-1", 4965789, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(238, "-1", 4967219, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(239, "-1", 4968649, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(240, "-1", 4970079, new int[]{-123008, 2048}, 1444, 32, 19, 19, 134));
            res.Add(new Resource(241, "-1", 4971657, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(242, "-1", 4973087, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(243, "-1", 4974517, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(244, "-1", 4975947, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(245, "-1", 4977377, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(246, "-1", 4978807, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(247, "-1", 4980237, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(248, "-1", 4981667, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(249, "-1", 4983097, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(250, "-1", 4984527, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(251, "-1", 4985957, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(252, "-1", 4987387, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(253, "-1", 4988817, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(254, "-1", 4990247, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(255, "-1", 4991677, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(256, "-1", 4993107, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));
            res.Add(new Resource(257, "-1", 4994537, new int[]{-123008, 2048}, 1296, 32, 18, 18, 134));

            // 14 × 3 = 42 rounds up to 44, and 44 × 14 = 616. Its step from row 257 is 1296 + 54 =
            // 1350.
            res.Add(new Resource(258, "_Tools_Icon_TransparencyActive", 4995887, new int[]{-123008, 2048}, 616, 24, 14, 14, 54));

            // 17 × 9 × 4 = 612 for rows 259–261; rows 262 and 263 are 15 × 9 (540). Row 262
            // follows at 4998129 + 612 + 134 = 4998875.
            res.Add(new Resource(259, "-1", 4996637, new int[]{-123008, 2048}, 612, 32, 17, 9, 134));
            res.Add(new Resource(260, "-1", 4997383, new int[]{-123008, 2048}, 612, 32, 17, 9, 134));
            res.Add(new Resource(261, "-1", 4998129, new int[]{-123008, 2048}, 612, 32, 17, 9, 134));
            res.Add(new Resource(262, "-1", 4998875, new int[]{-123008, 2048}, 540, 32, 15, 9, 134)); 
            res.Add(new Resource(263, "-1", 4999549, new int[]{-123008, 2048}, 540, 32, 15, 9, 134));

            // Two rows with sixth argument 24 that need no rounding: 28 × 3 = 84 gives 84 × 13 =
            // 1092, and 24 × 3 = 72 gives 72 × 11 = 792. Row 265 follows at 5000143 + 1092 + 54 =
            // 5001289.
            res.Add(new Resource(264, "Seekbar_Density_unk", 5000143, new int[]{-123008, 2048}, 1092, 24, 28, 13, 54)); 
            res.Add(new Resource(265, "Seekbar_Density", 5001289, new int[]{-123008, 2048}, 792, 24, 24, 11, 54)); 

            res.Add(new Resource(266, "-1", 5002215, new int[]{-123008, 2048}, 484, 32, 11, 11, 134));
            res.Add(new Resource(267, "-1", 5002833, new int[]{-123008, 2048}, 900, 32, 15, 15, 134));
            res.Add(new Resource(268, "-1", 5003867, new int[]{-123008, 2048}, 960, 32, 16, 15, 134));
            res.Add(new Resource(269, "-1", 5004961, new int[]{-123008, 2048}, 960, 32, 16, 15, 134));
            res.Add(new Resource(270, "-1", 5006055, new int[]{-123008, 2048}, 960, 32, 16, 15, 134));
            res.Add(new Resource(271, "-1", 5007149, new int[]{-123008, 2048}, 1020, 32, 17, 15, 134));
            res.Add(new Resource(272, "-1", 5008303, new int[]{-123008, 2048}, 484, 32, 11, 11, 134));
            // 27 × 27 × 4 = 2916. The blank line before row 275 is only visual, since 5012191 +
            // 2916 + 134 = 5015241 continues the run.
            res.Add(new Resource(273, "-1", 5009141, new int[]{-123008, 2048}, 2916, 32, 27, 27, 134)); 
            res.Add(new Resource(274, "-1", 5012191, new int[]{-123008, 2048}, 2916, 32, 27, 27, 134)); 

            res.Add(new Resource(275, "-1", 5015241, new int[]{-123008, 2048}, 2916, 32, 27, 27, 134)); 
            res.Add(new Resource(276, "-1", 5018291, new int[]{-123008, 2048}, 576, 32, 12, 12, 134));
            // 9 × 15 here against 15 × 9 in rows 279 and 280. The seventh and eighth arguments are
            // swapped, but the product, and so the fifth argument of 540, is the same.
            res.Add(new Resource(277, "-1", 5019001, new int[]{-123008, 2048}, 540, 32, 9, 15, 134)); 
            res.Add(new Resource(278, "-1", 5019675, new int[]{-123008, 2048}, 576, 32, 12, 12, 134));
            res.Add(new Resource(279, "-1", 5020385, new int[]{-123008, 2048}, 540, 32, 15, 9, 134)); 
            res.Add(new Resource(280, "-1", 5021059, new int[]{-123008, 2048}, 540, 32, 15, 9, 134)); 
            res.Add(new Resource(281, "-1", 5021733, new int[]{-123008, 2048}, 576, 32, 12, 12, 134));
            res.Add(new Resource(282, "-1", 5022443, new int[]{-123008, 2048}, 540, 32, 9, 15, 134)); 
            // Last row with −123008 in the array. Row 284's third argument is 681 past this one,
            // not 576 + 54 = 630, so a new run starts there.
            res.Add(new Resource(283, "-1", 5023117, new int[]{-123008, 2048}, 576, 32, 12, 12, 134));

            // From here to the end, the array's first element is −122880, 128 above the previous
            // value, and every row's ninth argument is 54 whatever its sixth. The 32 × 32 rows
            // with sixth argument 24 take 32 × 3 × 32 = 3072, and they step by 3072 + 54 = 3126
            // (5023798 + 3126 = 5026924).
            res.Add(new Resource(284, "Brush_Normal", 5023798, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(285, "Brush_Hovered", 5026924, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(286, "Brush_RClickDragged", 5030050, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(287, "Brush_RClickCancel", 5033176, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(288, "SystemWindows_RecoveryPreview_Inactive", 5036302, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(289, "SystemWindows_RecoveryPreview_InactiveHovered", 5039428, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(290, "SystemWindows_SelectedItem_Inactive", 5042554, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(291, "SystemWindows_SelectedItem_InactiveHovered", 5045680, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(292, "Brush_Selected", 5048806, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(293, "Brush_SelectedHovered", 5051932, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(294, "BrushCombobox_DraggedHovered", 5055058, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(295, "BrushCombobox_Selected", 5058184, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(296, "Brush_PanelInactive", 5061310, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(297, "Brush_PanelInactiveHovered", 5064436, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(298, "Brush_Inactive", 5067562, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(299, "Brush_InactiveHovered", 5070688, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 

            // The 36 × 36 rows come with sixth argument 24 (36 × 3 × 36 = 3888) or 32 (36 × 4 × 36
            // = 5184); in this set, rows 301–303 are the ones with 32.
            res.Add(new Resource(300, "PanelSeekbarCheckboxComboboxTextbox_Normal_100-125", 5073814, new int[]{-122880, 2048}, 3888, 24, 36, 36, 54)); 
            // Follows row 300 at 5073814 + 3888 + 54 = 5077756. Because this row's fifth argument
            // is 5184, the step out to row 302 is 5184 + 54 = 5238.
            res.Add(new Resource(301, "PanelSeekbarCheckboxComboboxTextbox_Hovered_100-125", 5077756, new int[]{ -122880, 2048 }, 5184, 32, 36, 36, 54)); 
            res.Add(new Resource(302, "PanelSeekbarCheckboxComboboxTextbox_Active_100-125", 5082994, new int[]{-122880, 2048}, 5184, 32, 36, 36, 54)); 
            res.Add(new Resource(303, "PanelSeekbarCheckboxComboboxTextbox_Disabled_100-125", 5088232, new int[]{ -122880, 2048 }, 5184, 32, 36, 36, 54)); 
            res.Add(new Resource(304, "-1", 5093470, new int[]{-122880, 2048}, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(305, "-1", 5097412, new int[]{-122880, 2048}, 3888, 24, 36, 36, 54));
            res.Add(new Resource(306, "-1", 5101354, new int[]{-122880, 2048}, 3888, 24, 36, 36, 54));
            res.Add(new Resource(307, "-1", 5105296, new int[]{-122880, 2048}, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(308, "ButtonScrollbarResizerCombobox_Normal_100-125", 5109238, new int[]{-122880, 2048}, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(309, "ButtonScrollbarResizerCombobox_Hovered_100-125", 5113180, new int[]{-122880, 2048}, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(310, "ButtonScrollbarResizerCombobox_Dragged_100-125", 5117122, new int[]{ -122880, 2048 }, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(311, "ButtonScrollbarResizerCombobox_Active_100-125", 5121064, new int[]{ -122880, 2048 }, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(312, "ButtonScrollbarResizerCombobox_Inactive_100-125", 5125006, new int[]{ -122880, 2048 }, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(313, "ButtonScrollbarResizerCombobox_Disabled_100-125", 5128948, new int[]{ -122880, 2048 }, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(314, "LayerPanel_Button_Normal_100-125", 5132890, new int[]{ -122880, 2048 }, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(315, "LayerPanel_Button_Hovered_100-125", 5136832, new int[]{ -122880, 2048 }, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(316, "LayerPanel_Button_Dragged_100-125", 5140774, new int[]{ -122880, 2048 }, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(317, "LayerPanel_Button_Selected_100-125", 5144716, new int[]{ -122880, 2048 }, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(318, "LayerPanel_FGBGButton_Dragged_100-125", 5148658, new int[]{-122880, 2048}, 3888, 24, 36, 36, 54)); 

            // The four Inactive-state rows 319–322 and the Disabled row 339 use sixth argument 32
            // (32 × 32 × 4 = 4096); the rows between them use 24 (3072). This row follows row 318
            // at 5148658 + 3888 + 54 = 5152600, and row 320 comes 4096 + 54 = 4150 later.
            res.Add(new Resource(319, "GroupsToolsMenuItems_Inactive_100-125", 5152600, new int[]{ -122880, 2048 }, 4096, 32, 32, 32, 54)); 
            res.Add(new Resource(320, "GroupsToolsMenuItems_InactiveHovered_100-125", 5156750, new int[]{ -122880, 2048 }, 4096, 32, 32, 32, 54)); 
            res.Add(new Resource(321, "GroupsToolsMenuItems_InactiveDragged_100-125", 5160900, new int[]{ -122880, 2048 }, 4096, 32, 32, 32, 54)); 
            res.Add(new Resource(322, "GroupsToolsMenuItems_InactiveSelected_100-125", 5165050, new int[]{ -122880, 2048 }, 4096, 32, 32, 32, 54)); 
            res.Add(new Resource(323, "MenuBarCanvasTitle_Inactive_100-125", 5169200, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(324, "MenuBarCanvasTitle_InactiveHovered_100-125", 5172326, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(325, "GroupsToolsMenuItems_ActiveUnfocused_100-125", 5175452, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(326, "GroupsToolsMenuItems_ActiveUnfocusedHovered_100-125", 5178578, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(327, "GroupsToolsMenuItems_Active_100-125", 5181704, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(328, "GroupsToolsMenuItems_ActiveHovered_100-125", 5184830, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(329, "GroupsToolsMenuItems_ActiveDragged_100-125", 5187956, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(330, "GroupsToolsMenuItems_ActiveSelected_100-125", 5191082, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(331, "GroupsToolsMenuItems_UnorganizedActiveUnfocused_100-125", 5194208, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(332, "GroupsToolsMenuItems_UnorganizedActiveUnfocusedHovered_100-125", 5197334, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(333, "GroupsToolsMenuItems_UnorganizedActive_100-125", 5200460, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(334, "GroupsToolsMenuItems_UnorganizedActiveHovered_100-125", 5203586, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(335, "-1", 5206712, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54));
            res.Add(new Resource(336, "-1", 5209838, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54));
            res.Add(new Resource(337, "-1", 5212964, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54));
            res.Add(new Resource(338, "-1", 5216090, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54));
            res.Add(new Resource(339, "GroupsToolsMenuItems_Disabled_100-125", 5219216, new int[]{ -122880, 2048 }, 4096, 32, 32, 32, 54)); 

            // The TreeView rows share height 30 and vary in width, with rounding in each case. 10
            // × 3 = 30 rounds to 32, giving 960; 11 × 3 = 33 rounds to 36, giving 1080; and 15 × 3
            // = 45 rounds to 48, giving 1440.
            res.Add(new Resource(340, "TreeView_FirstTabLeft_Inactive_100-125", 5223366, new int[]{ -122880, 2048 }, 960, 24, 10, 30, 54)); 
            res.Add(new Resource(341, "TreeView_FirstTabLeft_Active_100-125", 5224380, new int[]{ -122880, 2048 }, 960, 24, 10, 30, 54)); 
            res.Add(new Resource(342, "TreeView_TabMiddle_Inactive_100-125", 5225394, new int[]{ -122880, 2048 }, 1080, 24, 11, 30, 54)); 
            res.Add(new Resource(343, "TreeView_TabMiddle_Active_100-125", 5226528, new int[]{ -122880, 2048 }, 1080, 24, 11, 30, 54)); 
            res.Add(new Resource(344, "TreeView_TabPadding_100-125", 5227662, new int[]{ -122880, 2048 }, 1080, 24, 11, 30, 54)); 
            res.Add(new Resource(345, "TreeView_FirstTabRight_Active_100-125", 5228796, new int[]{ -122880, 2048 }, 1080, 24, 11, 30, 54)); 
            res.Add(new Resource(346, "TreeView_LastTabLeft_Active_100-125", 5229930, new int[]{ -122880, 2048 }, 1080, 24, 11, 30, 54)); 
            res.Add(new Resource(347, "TreeView_LastTabRight_Inactive_100-125", 5231064, new int[]{ -122880, 2048 }, 1080, 24, 11, 30, 54)); 
            res.Add(new Resource(348, "TreeView_LastTabRight_Active_100-125", 5232198, new int[]{ -122880, 2048 }, 1080, 24, 11, 30, 54)); 
            res.Add(new Resource(349, "TreeView_TopBorder_100-125", 5233332, new int[]{ -122880, 2048 }, 1440, 24, 15, 30, 54)); 
            // 40 × 3 = 120, and 120 × 36 = 4320. Row 351 sits 4320 + 54 = 4374 further on, so the
            // table runs without a break into the _150-200 set.
            res.Add(new Resource(350, "TreeView_PanelBorder_100-125", 5234826, new int[]{ -122880, 2048 }, 4320, 24, 40, 36, 54)); 

            // The _150-200 set mirrors rows 300–350 id for id, offset by 51 (351 matches 300, 390
            // matches 339), but not argument for argument. Row 352 has sixth argument 24 (3888)
            // where its counterpart 301 has 32 (5184), and the TreeView rows change size.
            res.Add(new Resource(351, "PanelSeekbarCheckboxComboboxTextbox_Normal_150-200", 5239200, new int[]{-122880, 2048}, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(352, "PanelSeekbarCheckboxComboboxTextbox_Hovered_150-200", 5243142, new int[]{-122880, 2048}, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(353, "PanelSeekbarCheckboxComboboxTextbox_Active_150-200", 5247084, new int[]{ -122880, 2048 }, 5184, 32, 36, 36, 54)); 
            res.Add(new Resource(354, "PanelSeekbarCheckboxComboboxTextbox_Disabled_150-200", 5252322, new int[]{ -122880, 2048 }, 5184, 32, 36, 36, 54)); 
            res.Add(new Resource(355, "-1", 5257560, new int[]{-122880, 2048}, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(356, "-1", 5261502, new int[]{-122880, 2048}, 3888, 24, 36, 36, 54));
            res.Add(new Resource(357, "-1", 5265444, new int[]{-122880, 2048}, 3888, 24, 36, 36, 54));
            res.Add(new Resource(358, "-1", 5269386, new int[]{-122880, 2048}, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(359, "ButtonScrollbarResizerCombobox_Normal_150-200", 5273328, new int[]{-122880, 2048}, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(360, "ButtonScrollbarResizerCombobox_Hovered_150-200", 5277270, new int[]{-122880, 2048}, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(361, "ButtonScrollbarResizerCombobox_Dragged_150-200", 5281212, new int[]{ -122880, 2048 }, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(362, "ButtonScrollbarResizerCombobox_Active_150-200", 5285154, new int[]{ -122880, 2048 }, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(363, "ButtonScrollbarResizerCombobox_Inactive_150-200", 5289096, new int[]{ -122880, 2048 }, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(364, "ButtonScrollbarResizerCombobox_Disabled_150-200", 5293038, new int[]{ -122880, 2048 }, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(365, "LayerPanel_Button_Normal_150-200", 5296980, new int[]{ -122880, 2048 }, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(366, "LayerPanel_Button_Hovered_150-200", 5300922, new int[]{ -122880, 2048 }, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(367, "LayerPanel_Button_Dragged_150-200", 5304864, new int[]{ -122880, 2048 }, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(368, "LayerPanel_Button_Selected_150-200", 5308806, new int[]{ -122880, 2048 }, 3888, 24, 36, 36, 54)); 
            res.Add(new Resource(369, "LayerPanel_FGBGButton_Dragged_150-200", 5312748, new int[]{-122880, 2048}, 3888, 24, 36, 36, 54)); 

            res.Add(new Resource(370, "GroupsToolsMenuItems_Inactive_150-200", 5316690, new int[]{ -122880, 2048 }, 4096, 32, 32, 32, 54)); 
            res.Add(new Resource(371, "GroupsToolsMenuItems_InactiveHovered_150-200", 5320840, new int[]{ -122880, 2048 }, 4096, 32, 32, 32, 54)); 
            res.Add(new Resource(372, "GroupsToolsMenuItems_InactiveDragged_150-200", 5324990, new int[]{ -122880, 2048 }, 4096, 32, 32, 32, 54)); 
            res.Add(new Resource(373, "GroupsToolsMenuItems_InactiveSelected_150-200", 5329140, new int[]{ -122880, 2048 }, 4096, 32, 32, 32, 54)); 
            res.Add(new Resource(374, "MenuBarCanvasTitle_Inactive_150-200", 5333290, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(375, "MenuBarCanvasTitle_InactiveHovered_150-200", 5336416, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(376, "GroupsToolsMenuItems_ActiveUnfocused_150-200", 5339542, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(377, "GroupsToolsMenuItems_ActiveUnfocusedHovered_150-200", 5342668, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(378, "GroupsToolsMenuItems_Active_150-200", 5345794, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(379, "GroupsToolsMenuItems_ActiveHovered_150-200", 5348920, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(380, "GroupsToolsMenuItems_ActiveDragged_150-200", 5352046, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(381, "GroupsToolsMenuItems_ActiveSelected_150-200", 5355172, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(382, "GroupsToolsMenuItems_UnorganizedActiveUnfocused_150-200", 5358298, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(383, "GroupsToolsMenuItems_UnorganizedActiveUnfocusedHovered_150-200", 5361424, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(384, "GroupsToolsMenuItems_UnorganizedActive_150-200", 5364550, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(385, "GroupsToolsMenuItems_UnorganizedActiveHovered_150-200", 5367676, new int[]{ -122880, 2048 }, 3072, 24, 32, 32, 54)); 
            res.Add(new Resource(386, "-1", 5370802, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54));
            res.Add(new Resource(387, "-1", 5373928, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54));
            res.Add(new Resource(388, "-1", 5377054, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54));
            res.Add(new Resource(389, "-1", 5380180, new int[]{-122880, 2048}, 3072, 24, 32, 32, 54));
            res.Add(new Resource(390, "GroupsToolsMenuItems_Disabled_150-200", 5383306, new int[]{ -122880, 2048 }, 4096, 32, 32, 32, 54)); 

            // The _150-200 TreeView rows are taller (35) and wider. 21 × 3 = 63 rounds to 64,
            // giving 64 × 35 = 2240; 20 × 3 = 60 gives 60 × 35 = 2100; and 24 × 3 = 72 gives 72 ×
            // 35 = 2520.
            res.Add(new Resource(391, "TreeView_FirstTabLeft_Inactive_150-200", 5387456, new int[]{ -122880, 2048 }, 2240, 24, 21, 35, 54)); 
            res.Add(new Resource(392, "TreeView_FirstTabLeft_Active_150-200", 5389750, new int[]{ -122880, 2048 }, 2240, 24, 21, 35, 54)); 
            res.Add(new Resource(393, "TreeView_TabMiddle_Inactive_150-200", 5392044, new int[]{ -122880, 2048 }, 2100, 24, 20, 35, 54)); 
            res.Add(new Resource(394, "TreeView_TabMiddle_Active_150-200", 5394198, new int[]{ -122880, 2048 }, 2100, 24, 20, 35, 54)); 
            res.Add(new Resource(395, "TreeView_TabPadding_150-200", 5396352, new int[]{ -122880, 2048 }, 2520, 24, 24, 35, 54)); 
            res.Add(new Resource(396, "TreeView_FirstTabRight_Active_150-200", 5398926, new int[]{ -122880, 2048 }, 2520, 24, 24, 35, 54)); 
            res.Add(new Resource(397, "TreeView_LastTabLeft_Active_150-200", 5401500, new int[]{ -122880, 2048 }, 2520, 24, 24, 35, 54)); 
            res.Add(new Resource(398, "TreeView_LastTabRight_Inactive_150-200", 5404074, new int[]{ -122880, 2048 }, 2520, 24, 24, 35, 54)); 
            res.Add(new Resource(399, "TreeView_LastTabRight_Active_150-200", 5406648, new int[]{ -122880, 2048 }, 2520, 24, 24, 35, 54)); 
            res.Add(new Resource(400, "TreeView_TopBorder_150-200", 5409222, new int[]{ -122880, 2048 }, 2100, 24, 20, 35, 54)); 
            // The only TreeView row with sixth argument 32: 42 × 4 × 37 = 6216. It follows row 400
            // at 5409222 + 2100 + 54 = 5411376 and, as id 401, makes 402 rows in all.
            res.Add(new Resource(401, "TreeView_PanelBorder_150-200", 5411376, new int[]{ -122880, 2048 }, 6216, 32, 42, 37, 54)); 

            // Returned as built; Load passes it to the Resources setter, so this list becomes the
            // shared table that every later read of Resources sees.
            return res;
        }
    }
}
