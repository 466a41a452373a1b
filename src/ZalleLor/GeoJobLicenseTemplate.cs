/*
 * Declares four license templates, each a ProductLicenseTemplate that describes its feature flags
 * with three position-matched string arrays: internal names, display labels and group labels.
 * Static fields join each array with commas once, and the overridden CommaSeparatedBitField
 * properties return those strings while ignoring assignment. Both constructors of every class call
 * SetFlag(name, true) for each BitFieldNames entry except IsDemo. A static DemoTemplate per class
 * is built on first read around a named stSoftwareProduct and then reused.
 * stArcPlusAndRenderLicenseTemplate combines the ArcPlus feature names with most of the render
 * names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuaviBex;

namespace ZalleLor
{
    /// <summary>
    /// Combined template. Positions 1–22 repeat stArcPlusLicenseTemplate, followed by IsDemo,
    /// application types, CAD flags, render resolutions, import and export formats, production
    /// options, animator entries and plugins. Its group labels begin with CAD or Render to match
    /// the half each flag comes from.
    /// </summary>
    [Serializable]
    public class stArcPlusAndRenderLicenseTemplate : ProductLicenseTemplate
    {
        private static String[] properties_enum = new String[]
{
   /* 00 */"None",
   /* 01 */ "Rectify",
   /* 02 */ "SketchLib",
   /* 03 */ "Wall_Full",
   /* 04 */ "Wall_light",
   /* 05 */ "Opening_Light",
   /* 06 */ "Opening_Full",
   /* 07 */ "Roof",
   /* 08 */ "Stair",
   /* 09 */ "Slab",
   /* 10 */ "Render_Connection",
   /* 11 */ "RenderWarriors_Connection",
   /* 12 */ "BimGeometry_Eport",
   /* 13 */ "BIMGeometry_Import",
   /* 14 */ "BIMData_Export",
   /* 15 */ "BIMData_import",
   /* 16 */ "TerrainModeler",
   /* 17 */ "AreaManager",
   /* 18 */ "AreaManager_IL",
   /* 19 */ "QuantityCalculation",
   /* 20 */ "2DEditing",
   /* 21 */ "3DEditing",
   /* 22 */ "LibraryManagement",
   
   /* 23 */ "IsDemo",
   
   /* 24 */ "Standalone",
   /* 25 */ "NetworkServer",
   /* 26 */ "Node",
   /* 27 */ "NFR",
   /* 28 */ "RegularClient",
   /* 29 */ "Student",
   /* 30 */ "Educator",
   /* 31 */ "School",
   /* 32 */ "Development",

   /* 33 */ "ARCFull",
   /* 34 */ "ARCDesign",
   /* 35 */ "ARCPremium2",
   /* 36 */ "ARCPremium3",
   /* 37 */ "ARC2DBasic",
   /* 38 */ "ARC3DBasic",
   /* 39 */ "ARCStandalone",
   /* 40 */ "RenderEmbedded",
   
   /* 41 */ "Resolution16k",
   /* 42 */ "Resolution7680",
   /* 43 */ "Resolution3840",
   /* 44 */ "Resolution2560",
   /* 45 */ "Resolution1920",
   /* 46 */ "Resolution1024",
   
   /* 47 */ "MeshReducer",
   /* 48 */ "AppendModel",
   
   /* 49 */ "Import_BPF",
   /* 50 */ "Import_BLO",
   /* 51 */ "Import_BSP",
   /* 52 */ "Import_BPX",
   /* 53 */ "Import_MDL",
   /* 54 */ "Import_SKP",
   /* 55 */ "Import_OBJ",
   /* 56 */ "Import_3DS",
   /* 57 */ "Import_DAE",
   /* 58 */ "Import_FBX",
   /* 59 */ "Import_3DM",
   /* 60 */ "Import_IFC",
   /* 61 */ "Import_DXF",
   /* 62 */ "Import_MI",
   /* 63 */ "Import_PTF",
   /* 64 */ "Import_STEP",
   /* 65 */ "Import_STP",
   /* 66 */ "Import_STL",
   /* 67 */ "Import_DECO",
   /* 68 */ "Import_MINOR",
   
   /* 69 */ "Export_BPF",
   /* 70 */ "Export_BLO",
   /* 71 */ "Export_PTF",
   /* 72 */ "Export_MI",
   /* 73 */ "Export_OBJ",
   /* 74 */ "Export_3DS",
   /* 75 */ "Export_DAE",
   /* 76 */ "Export_IFC",
   /* 77 */ "Export_PLY",
   /* 78 */ "Export_STL",
   /* 79 */ "Export_MDL",
   
   /* 80 */ "PhysicsRender",
   /* 81 */ "QuickPhysicsRender",
   /* 82 */ "ExtraLayers",
   /* 83 */ "Panorama360",
   /* 84 */ "StereoImages",
   /* 85 */ "LPE",
   /* 86 */ "ModelTransforms",
   /* 87 */ "Reimport",
   /* 88 */ "EditExternalObjects",
   /* 89 */ "Save2D",
   /* 90 */ "Sections",
   
   /* 91 */ "AnimatorCamera",
   /* 92 */ "AnimatorLights",
   /* 93 */ "AnimatorObjects",
   /* 94 */ "AnimatorBackground",
   /* 95 */ "AnimatorMaterial",
   /* 96 */ "AnimatorGeneric",
   /* 97 */ "AnimatorWheater",
   
   /* 98 */ "ShowSplashForm",
   /* 99 */ "Plugin01",
   /* 100 */ "Plugin02",
   /* 101 */ "Plugin03",
   /* 102 */ "Plugin04",
   /* 103 */ "Plugin05",
   /* 104 */ "Plugin06",
   /* 105 */ "Plugin07",
   /* 106 */ "Plugin08",
   /* 107 */ "Plugin09",
   /* 108 */ "Plugin10",
   /* 109 */ "Plugin11",
   /* 110 */ "Plugin12",
   /* 111 */ "Plugin13",
   /* 112 */ "Plugin14",
   /* 113 */ "Plugin15",
   /* 114 */ "Plugin16",

};
        /// <summary>
        /// Display labels, matched by position to properties_enum. None and IsDemo get blank
        /// labels, and the Import and Export ranges reuse short labels such as BPF or OBJ. Those
        /// ranges are told apart only by their group labels.
        /// </summary>
        private static String[] properties_display = new String[]
{
   /* 00 */"",  //None
   /* 01 */ "Rectify",
   /* 02 */ "SketchLib",
   /* 03 */ "Wall Full",
   /* 04 */ "Wall light",
   /* 05 */ "Opening Light",
   /* 06 */ "Opening Full",
   /* 07 */ "Roof",
   /* 08 */ "Stair",
   /* 09 */ "Slab",
   /* 10 */ "Render Connection",
   /* 11 */ "RenderWarriors Connection",
   /* 12 */ "BimGeometry Eport",
   /* 13 */ "BIMGeometry Import",
   /* 14 */ "BIMData Export",
   /* 15 */ "BIMData import",
   /* 16 */ "Terrain Modeler",
   /* 17 */ "Area Manager",
   /* 18 */ "Area Manager IL",
   /* 19 */ "Quantity Calculation",
   /* 20 */ "2D Editing",
   /* 21 */ "3D Editing",
   /* 22 */ "Library Management",

   /* 23 */ "",  //Demo

   /* 24 */ "Render Standalone",
   /* 25 */ "Network Server",
   /* 26 */ "Node",
   /* 27 */ "NFR",
   /* 28 */ "Regular Client",
   /* 29 */ "Student",
   /* 30 */ "Educator",
   /* 31 */ "School",
   /* 32 */ "Development",

   /* 33 */ "ARC+ Full",
   /* 34 */ "ARC+ Design",
   /* 35 */ "ARC+ Premium2",
   /* 36 */ "ARC+ Premium3",
   /* 37 */ "ARC+ 2D Basic",
   /* 38 */ "ARC+ 3D Basic",
   /* 39 */ "ARC+ Standalone",
   /* 40 */ "Render Embedded",
   
   /* 41 */ "16k",
   /* 42 */ "7680",
   /* 43 */ "3840",
   /* 44 */ "2560",
   /* 45 */ "1920",
   /* 46 */ "1024",

   /* 47 */ "Reducer",
   /* 48 */ "Append Model",

   /* 49 */ "BPF",
   /* 50 */ "BLO",
   /* 51 */ "BSP",
   /* 52 */ "BPX",
   /* 53 */ "MDL",
   /* 54 */ "SKP",
   /* 55 */ "OBJ",
   /* 56 */ "3DS",
   /* 57 */ "DAE",
   /* 58 */ "FBX",
   /* 59 */ "3DM",
   /* 60 */ "IFC",
   /* 61 */ "DXF",
   /* 62 */ "MI",
   /* 63 */ "PTF",
   /* 64 */ "STEP",
   /* 65 */ "STP",
   /* 66 */ "STL",
   /* 67 */ "DECO",
   /* 68 */ "ANY OTHER",

   /* 69 */ "BPF",
   /* 70 */ "BLO",
   /* 71 */ "PTF",
   /* 72 */ "MI",
   /* 73 */ "OBJ",
   /* 74 */ "3DS",
   /* 75 */ "DAE",
   /* 76 */ "IFC",
   /* 77 */ "PLY",
   /* 78 */ "STL",
   /* 79 */ "MDL",

   /* 80 */ "Physics Render",
   /* 81 */ "Quick Physics Render",
   /* 82 */ "Extra Layers",
   /* 83 */ "Produce Panorama 360",
   /* 84 */ "Produce Stereo Images",
   /* 85 */ "LPE",
   /* 86 */ "Placeˏ moveˏ Scale Model",
   /* 87 */ "Reimport placed Model",
   /* 88 */ "Edit placed Model in original app",
   /* 89 */ "Create 2D drawing by vectors",
   /* 90 */ "Section Model",

   /* 91 */ "Animator Camera",
   /* 92 */ "Animator Lights",
   /* 93 */ "Animator Objects",
   /* 94 */ "Animator Background",
   /* 95 */ "Animator Material",
   /* 96 */ "Animator Generic",
   /* 97 */ "Animator Wheater",
   /* 98 */ "Splash on Startup",
   /* 99 */ "01",
   /* 100 */ "02",
   /* 101 */ "03",
   /* 102 */ "04",
   /* 103 */ "05",
   /* 104 */ "06",
   /* 105 */ "07",
   /* 106 */ "08",
   /* 107 */ "09",
   /* 108 */ "10",
   /* 109 */ "11",
   /* 110 */ "12",
   /* 111 */ "13",
   /* 112 */ "14",
   /* 113 */ "15",
   /* 114 */ "16",
};
        /// <summary>
        /// One group label per position. Flags that share a label belong to the same group; for
        /// example, positions 41–46 all read Render Render Resolution. Positions 0 and 23 are
        /// Hidden, in line with their blank display labels.
        /// </summary>
        private static String[] properties_groups = new String[]
{
   /* 00 */"Hidden",  //None
   /* 01 */ "CAD Features",
   /* 02 */ "CAD Features",
   /* 03 */ "CAD Features",
   /* 04 */ "CAD Features",
   /* 05 */ "CAD Features",
   /* 06 */ "CAD Features",
   /* 07 */ "CAD Features",
   /* 08 */ "CAD Features",
   /* 09 */ "CAD Features",
   /* 10 */ "CAD External Tools",
   /* 11 */ "CAD External Tools",
   /* 12 */ "CAD Import/Export",
   /* 13 */ "CAD Import/Export",
   /* 14 */ "CAD Import/Export",
   /* 15 */ "CAD Import/Export",
   /* 16 */ "CAD Editing",
   /* 17 */ "CAD Editing",
   /* 18 */ "CAD Editing",
   /* 19 */ "CAD Editing",
   /* 20 */ "CAD Editing",
   /* 21 */ "CAD Editing",
   /* 22 */ "CAD Editing",

   /* 23 */ "Hidden",  //Demo

   /* 24 */ "Application Type",
   /* 25 */ "Application Type",
   /* 26 */ "Application Type",
   /* 27 */ "Application Type",
   /* 28 */ "Application Type",
   /* 29 */ "Application Type",
   /* 30 */ "Application Type",
   /* 31 */ "Application Type",
   /* 32 */ "Application Type",

   /* 33 */ "CAD Flags",
   /* 34 */ "CAD Flags",
   /* 35 */ "CAD Flags",
   /* 36 */ "CAD Flags",
   /* 37 */ "CAD Flags",
   /* 38 */ "CAD Flags",
   /* 39 */ "CAD Flags",
   /* 40 */ "CAD Flags",
   
   
   /* 41 */ "Render Render Resolution",
   /* 42 */ "Render Render Resolution",
   /* 43 */ "Render Render Resolution",
   /* 44 */ "Render Render Resolution",
   /* 45 */ "Render Render Resolution",
   /* 46 */ "Render Render Resolution",

   /* 47 */ "Render Render Import Options",
   /* 48 */ "Render Render Import Options",

   /* 49 */ "Render Render Import Options",
   /* 50 */ "Render Render Import Options",
   /* 51 */ "Render Render Import Options",
   /* 52 */ "Render Render Import Options",
   /* 53 */ "Render Render Import Options",
   /* 54 */ "Render Render Import Options",
   /* 55 */ "Render Render Import Options",
   /* 56 */ "Render Render Import Options",
   /* 57 */ "Render Render Import Options",
   /* 58 */ "Render Render Import Options",
   /* 59 */ "Render Render Import Options",
   /* 60 */ "Render Render Import Options",
   /* 61 */ "Render Render Import Options",
   /* 62 */ "Render Render Import Options",
   /* 63 */ "Render Render Import Options",
   /* 64 */ "Render Render Import Options",
   /* 65 */ "Render Render Import Options",
   /* 66 */ "Render Render Import Options",
   /* 67 */ "Render Render Import Options",
   /* 68 */ "Render Render Import Options",

   /* 69 */ "Render Render Export Options",
   /* 70 */ "Render Render Export Options",
   /* 71 */ "Render Render Export Options",
   /* 72 */ "Render Render Export Options",
   /* 73 */ "Render Render Export Options",
   /* 74 */ "Render Export Options",
   /* 75 */ "Render Export Options",
   /* 76 */ "Render Export Options",
   /* 77 */ "Render Export Options",
   /* 78 */ "Render Export Options",
   /* 79 */ "Render Export Options",

   /* 80 */ "Render Production Options",
   /* 81 */ "Render Production Options",
   /* 82 */ "Render Production Options",
   /* 83 */ "Render Production Options",
   /* 84 */ "Render Production Options",
   /* 85 */ "Render Production Options",

   /* 86 */ "Render Functionalities",
   /* 87 */ "Render Functionalities",
   /* 88 */ "Render Functionalities",
   /* 89 */ "Render Functionalities",
   /* 90 */ "Render Functionalities",

   /* 91 */ "Render Functionalities",
   /* 92 */ "Render Functionalities",
   /* 93 */ "Render Functionalities",
   /* 94 */ "Render Functionalities",
   /* 95 */ "Render Functionalities",
   /* 96 */ "Render Functionalities",
   /* 97 */ "Render Functionalities",
   /* 98 */ "Render Functionalities",

   /* 99 */ "Render Plugins",
   /* 100 */ "Render Plugins",
   /* 101 */ "Render Plugins",
   /* 102 */ "Render Plugins",
   /* 103 */ "Render Plugins",
   /* 104 */ "Render Plugins",
   /* 105 */ "Render Plugins",
   /* 106 */ "Render Plugins",
   /* 107 */ "Render Plugins",
   /* 108 */ "Render Plugins",
   /* 109 */ "Render Plugins",
   /* 110 */ "Render Plugins",
   /* 111 */ "Render Plugins",
   /* 112 */ "Render Plugins",
   /* 113 */ "Render Plugins",
   /* 114 */ "Render Plugins",
};
        /// <summary>
        /// Static initializers run in textual order, so these joins must stay below the arrays;
        /// placed above them, String.Join would get a null array and throw while the type
        /// initializes. No entry may contain a comma, since the joined string would then hold an
        /// extra separator. The display label at position 86 uses ˏ in place of commas.
        /// </summary>
        private static String comma_sep_properties_enum = String.Join(",", properties_enum);
        private static String comma_sep_properties_display = String.Join(",", properties_display);
        private static String comma_sep_properties_groups = String.Join(",", properties_groups);
        /// <summary>
        /// The getters return the joined static strings and the empty setters discard any assigned
        /// value. Every instance of the class therefore reports the same lists, and the statics are
        /// ready before any instance constructor runs.
        /// </summary>
        public override string CommaSeparatedBitFieldNames { get { return comma_sep_properties_enum; } set { } }
        public override string CommaSeparatedBitFieldDisplayNames { get { return comma_sep_properties_display; } set { } }
        public override string CommaSeparatedBitFieldGroups { get { return comma_sep_properties_groups; } set { } }
        /// <summary>
        /// Cache for DemoTemplate; stays null until the property is first read.
        /// </summary>
        static stArcPlusAndRenderLicenseTemplate _DemoTemplate = null;
        /// <summary>
        /// Built on first read and cached, so each caller gets the same instance and sees any
        /// change another caller makes to it. It goes through the product constructor, so
        /// SetFlag(true) has already run for each BitFieldNames entry except IsDemo. The
        /// initializer then renames it to Demo License and assigns TemplateGUID.
        /// </summary>
        public static stArcPlusAndRenderLicenseTemplate DemoTemplate 
        {
            get 
            {
                if(_DemoTemplate == null)
                    _DemoTemplate = new stArcPlusAndRenderLicenseTemplate(new stSoftwareProduct("Arc+ And Unicorn Render", "ArcPlus"))
                    {
                        LicenseTemplateName = "Demo License",
                        TemplateGUID = Guid.Empty
                    };
                return _DemoTemplate;
            } 
        }

        /// <summary>
        /// Names the template Custom Template and calls SetFlag(name, true) for each name in
        /// BitFieldNames other than IsDemo. Products is left as the base class set it.
        /// </summary>
        public stArcPlusAndRenderLicenseTemplate()
        {
            LicenseTemplateName = "Custom Template";
            foreach (String s in this.BitFieldNames)
            {
                if (!s.Equals("IsDemo"))
                    this.SetFlag(s, true);
            }
        }
        /// <summary>
        /// Creates Products when it is null and appends p only when p is not null, so a null
        /// product leaves an empty list. The flag loop runs only when BitFieldNames is not null.
        /// The IsDemo test uses String.Equals, which is exact and case-sensitive, so any other
        /// spelling would be switched on.
        /// </summary>
        public stArcPlusAndRenderLicenseTemplate(stSoftwareProduct p)
        {
            LicenseTemplateName = "Custom Template";
            if (Products == null)
                Products = new List<stSoftwareProduct>();
            if (p != null)
                Products.Add(p);
            if (BitFieldNames != null)
            {
                foreach (String s in this.BitFieldNames)
                {
                    if (!s.Equals("IsDemo"))
                        this.SetFlag(s, true);
                }
            }
        }
    }
    /// <summary>
    /// Feature-only template. Its names and labels match positions 0–22 of
    /// stArcPlusAndRenderLicenseTemplate, with group labels that lack the CAD prefix. It has no
    /// IsDemo, application-type or render entries.
    /// </summary>
    [Serializable]
    public class stArcPlusLicenseTemplate : ProductLicenseTemplate
    {
        /// <summary>
        /// Positions here must line up with properties_display and properties_groups below, as in
        /// the other templates.
        /// </summary>
        private static String[] properties_enum = new String[]
{
   /* 00 */"None",
   /* 01 */ "Rectify",
   /* 02 */ "SketchLib",
   /* 03 */ "Wall_Full",
   /* 04 */ "Wall_light",
   /* 05 */ "Opening_Light",
   /* 06 */ "Opening_Full",
   /* 07 */ "Roof",
   /* 08 */ "Stair",
   /* 09 */ "Slab",
   /* 10 */ "Render_Connection",
   /* 11 */ "RenderWarriors_Connection",
   /* 12 */ "BimGeometry_Eport",
   /* 13 */ "BIMGeometry_Import",
   /* 14 */ "BIMData_Export",
   /* 15 */ "BIMData_import",
   /* 16 */ "TerrainModeler",
   /* 17 */ "AreaManager",
   /* 18 */ "AreaManager_IL",
   /* 19 */ "QuantityCalculation",
   /* 20 */ "2DEditing",
   /* 21 */ "3DEditing",
   /* 22 */ "LibraryManagement",
};
        private static String[] properties_display = new String[]
{
   /* 00 */"",  //None
   /* 01 */ "Rectify",
   /* 02 */ "SketchLib",
   /* 03 */ "Wall Full",
   /* 04 */ "Wall light",
   /* 05 */ "Opening Light",
   /* 06 */ "Opening Full",
   /* 07 */ "Roof",
   /* 08 */ "Stair",
   /* 09 */ "Slab",
   /* 10 */ "Render Connection",
   /* 11 */ "RenderWarriors Connection",
   /* 12 */ "BimGeometry Eport",
   /* 13 */ "BIMGeometry Import",
   /* 14 */ "BIMData Export",
   /* 15 */ "BIMData import",
   /* 16 */ "Terrain Modeler",
   /* 17 */ "Area Manager",
   /* 18 */ "Area Manager IL",
   /* 19 */ "Quantity Calculation",
   /* 20 */ "2D Editing",
   /* 21 */ "3D Editing",
   /* 22 */ "Library Management",
};
        /// <summary>
        /// Only position 0 is Hidden. The rest fall into Features, External Tools, Import/Export
        /// and Editing in runs of positions 1–9, 10–11, 12–15 and 16–22.
        /// </summary>
        private static String[] properties_groups = new String[]
{
   /* 00 */"Hidden",
   /* 01 */ "Features",
   /* 02 */ "Features",
   /* 03 */ "Features",
   /* 04 */ "Features",
   /* 05 */ "Features",
   /* 06 */ "Features",
   /* 07 */ "Features",
   /* 08 */ "Features",
   /* 09 */ "Features",
   /* 10 */ "External Tools",
   /* 11 */ "External Tools",
   /* 12 */ "Import/Export",
   /* 13 */ "Import/Export",
   /* 14 */ "Import/Export",
   /* 15 */ "Import/Export",
   /* 16 */ "Editing",
   /* 17 */ "Editing",
   /* 18 */ "Editing",
   /* 19 */ "Editing",
   /* 20 */ "Editing",
   /* 21 */ "Editing",
   /* 22 */ "Editing",
};
        /// <summary>
        /// The joins must stay after the arrays they read, as explained for the combined template.
        /// </summary>
        private static String comma_sep_properties_enum = String.Join(",", properties_enum);
        private static String comma_sep_properties_display = String.Join(",", properties_display);
        private static String comma_sep_properties_groups = String.Join(",", properties_groups);
        public override string CommaSeparatedBitFieldNames { get { return comma_sep_properties_enum; } set { } }
        public override string CommaSeparatedBitFieldDisplayNames { get { return comma_sep_properties_display; } set { } }
        public override string CommaSeparatedBitFieldGroups { get { return comma_sep_properties_groups; } set { } }
        static stArcPlusLicenseTemplate _DemoTemplate = null;
        /// <summary>
        /// Same lazy, cached pattern as the combined template, wrapping a product named ArcPlus in
        /// family ArcPlus.
        /// </summary>
        public static stArcPlusLicenseTemplate DemoTemplate 
        {
            get 
            {
                if(_DemoTemplate == null)
                    _DemoTemplate = new stArcPlusLicenseTemplate(new stSoftwareProduct("ArcPlus", "ArcPlus"))
                    {
                        LicenseTemplateName = "Demo License",
                        TemplateGUID = Guid.Empty
                    };
                return _DemoTemplate;
            } 
        }
        public stArcPlusLicenseTemplate()
        {
            LicenseTemplateName = "Custom Template";
            foreach (String s in this.BitFieldNames)
            {
                if (!s.Equals("IsDemo"))
                    this.SetFlag(s, true);
            }
        }
        /// <summary>
        /// Same steps as the combined template's product constructor: ensure Products, add a
        /// non-null p, then enable every BitFieldNames entry except IsDemo.
        /// </summary>
        public stArcPlusLicenseTemplate(stSoftwareProduct p)
        {
            LicenseTemplateName = "Custom Template";
            if (Products == null)
                Products = new List<stSoftwareProduct>();
            if (p != null)
                Products.Add(p);
            if (BitFieldNames != null)
            {
                foreach (String s in this.BitFieldNames)
                {
                    if (!s.Equals("IsDemo"))
                        this.SetFlag(s, true);
                }
            }
        }
    }
    /// <summary>
    /// Survey template with its own numbering. Position 1 begins the application types, followed by
    /// terrain sources, modelling, drone, image-model, instrument and update entries. None of its
    /// names is IsDemo.
    /// </summary>
    [Serializable]
    public class stLandscapeSurveyLicenseTemplate : ProductLicenseTemplate
    {
        private static String[] properties_enum = new String[]
{
   /* 00 */"None",

   /* 01 */ "Standalone",
   /* 02 */ "NetworkServer",
   /* 03 */ "Node",
   /* 04 */ "NFR",
   /* 05 */ "RegularClient",
   /* 06 */ "Student",
   /* 07 */ "Educator",
   /* 08 */ "School",
   /* 09 */ "Development",

   /* 10 */ "GmapLite",
   /* 11 */ "SRTM3",
   /* 12 */ "SRTM1",
   /* 13 */ "3DMAP",

   /* 14 */ "LevelCurve",
   /* 15 */ "3DTriangularModel",
   
   /* 16 */ "ImageDownloader",
   /* 17 */ "DroneArea",
   /* 18 */ "DroneGrid",
   /* 19 */ "DroneLinear",
   /* 20 */ "DroneVertical",

   /* 21 */ "DroneCircular",
   /* 22 */ "MarkerManual",
   /* 23 */ "MarkerGPS",
   /* 24 */ "MarkerInstrument",
   /* 25 */ "LoadGeoImage",
   /* 26 */ "ExportMission1",
   /* 27 */ "ExportMission2",
   /* 28 */ "ExportMission3",
   /* 29 */ "ExportMission4",
   /* 30 */ "ExportMission5",
   /* 31 */ "ImageEditing",

   /* 32 */ "Drone",
   /* 33 */ "3DModelFromImages",
   /* 34 */ "RTKGPS",
   /* 35 */ "Drone",
   /* 36 */ "Stations",

   /*37*/ "UpdateDateEnd",
   /*38*/ "MaintenanceDateEnd",
   /*39*/ "GmapKeyNumberLimit",
};
        /// <summary>
        /// Matched by position to properties_enum above; only position 0 is blank.
        /// </summary>
        private static String[] properties_display = new String[]
{
   /* 00 */"",  //None

   /* 01 */ "Stand Alone",
   /* 02 */ "Network Server",
   /* 03 */ "Node",
   /* 04 */ "NFR",
   /* 05 */ "Regular Client",
   /* 06 */ "Student",
   /* 07 */ "Educator",
   /* 08 */ "School",
   /* 09 */ "Development",

   /* 10 */ "GmapLite",
   /* 11 */ "SRTM3",
   /* 12 */ "SRTM1",
   /* 13 */ "3D Map",

   /* 14 */ "Level Curve",
   /* 15 */ "3D Triangular Model",

   /* 16 */ "Image Downloader",
   /* 17 */ "Drone Area",
   /* 18 */ "Drone Grid",
   /* 19 */ "Drone Linear",
   /* 20 */ "Drone Vertical",

   /* 21 */ "Drone Circular",
   /* 22 */ "Marker Manual",
   /* 23 */ "Marker GPS",
   /* 24 */ "Marker Instrument",
   /* 25 */ "Load Geo Image",
   /* 26 */ "Export Mission1",
   /* 27 */ "Export Mission2",
   /* 28 */ "Export Mission3",
   /* 29 */ "Export Mission4",
   /* 30 */ "Export Mission5",
   /* 31 */ "Image Editing",

   /* 32 */ "Drone",
   /* 33 */ "3D Model FromImages",
   /* 34 */ "RTK GPS",
   /* 35 */ "Drone",
   /* 36 */ "Stations",

   /*37*/ "Update Date End",
   /*38*/ "Maintenance Date End",
   /*39*/ "GmapKey Number Limit",
};
        /// <summary>
        /// Group labels are set per position and do not follow the blank lines in the name array.
        /// Position 16 is Modelling, 17–32 are Drone, 33 is 3D Image Modeling, 34–36 are
        /// Instruments and 37–39 are Updates.
        /// </summary>
        private static String[] properties_groups = new String[]
{
   /* 00 */"Hidden",

   /* 01 */ "Type",
   /* 02 */ "Type",
   /* 03 */ "Type",
   /* 04 */ "Type",
   /* 05 */ "Type",
   /* 06 */ "Type",
   /* 07 */ "Type",
   /* 08 */ "Type",
   /* 09 */ "Type",

   /* 10 */ "Terrain Type",
   /* 11 */ "Terrain Type",
   /* 12 */ "Terrain Type",
   /* 13 */ "Terrain Type",

   /* 14 */ "Modelling",
   /* 15 */ "Modelling",

   /* 16 */ "Modelling",
   /* 17 */ "Drone",
   /* 18 */ "Drone",
   /* 19 */ "Drone",
   /* 20 */ "Drone",

   /* 21 */ "Drone",
   /* 22 */ "Drone",
   /* 23 */ "Drone",
   /* 24 */ "Drone",
   /* 25 */ "Drone",
   /* 26 */ "Drone",
   /* 27 */ "Drone",
   /* 28 */ "Drone",
   /* 29 */ "Drone",
   /* 30 */ "Drone",
   /* 31 */ "Drone",

   /* 32 */ "Drone",
   /* 33 */ "3D Image Modeling",
   /* 34 */ "Instruments",
   /* 35 */ "Instruments",
   /* 36 */ "Instruments",

   /*37*/ "Updates",
   /*38*/ "Updates",
   /*39*/ "Updates",
};
        /// <summary>
        /// These joins read the arrays above, so they must stay after them.
        /// </summary>
        private static String comma_sep_properties_enum = String.Join(",", properties_enum);
        private static String comma_sep_properties_display = String.Join(",", properties_display);
        private static String comma_sep_properties_groups = String.Join(",", properties_groups);
        public override string CommaSeparatedBitFieldNames { get { return comma_sep_properties_enum; } set { } }
        public override string CommaSeparatedBitFieldDisplayNames { get { return comma_sep_properties_display; } set { } }
        public override string CommaSeparatedBitFieldGroups { get { return comma_sep_properties_groups; } set { } }
        static stLandscapeSurveyLicenseTemplate _DemoTemplate = null;
        
        /// <summary>
        /// Built once on first read and cached, for a product named Landscape Survey in family
        /// LandscapeSurvey, with the name Demo License.
        /// </summary>
        public static stLandscapeSurveyLicenseTemplate DemoTemplate
        {
            get
            {
                if (_DemoTemplate == null)
                    _DemoTemplate = new stLandscapeSurveyLicenseTemplate(new stSoftwareProduct("Landscape Survey", "LandscapeSurvey"))
                    {
                        LicenseTemplateName = "Demo License",
                        TemplateGUID = Guid.Empty
                    };
                return _DemoTemplate;
            }
        }
        public stLandscapeSurveyLicenseTemplate()
        {
            LicenseTemplateName = "Custom Template";
            foreach (String s in this.BitFieldNames)
            {
                if (!s.Equals("IsDemo"))
                    this.SetFlag(s, true);
            }
        }
        /// <summary>
        /// Same steps as the other product constructors; with a null p, Products ends up empty.
        /// </summary>
        public stLandscapeSurveyLicenseTemplate(stSoftwareProduct p)
        {
            LicenseTemplateName = "Custom Template";
            if (Products == null)
                Products = new List<stSoftwareProduct>();
            if (p != null)
                Products.Add(p);
            if (BitFieldNames != null)
            {
                foreach (String s in this.BitFieldNames)
                {
                    if (!s.Equals("IsDemo"))
                        this.SetFlag(s, true);
                }
            }
        }
    }
    /// <summary>
    /// Render-only template. IsDemo sits at position 1, right after None, and both have blank
    /// labels in the Hidden group. VRSupport, BPFLightForced and BPFLightSupported at 69–71 do not
    /// appear in the combined template.
    /// </summary>
    [Serializable]
    public class stRenderLicenseTemplate : ProductLicenseTemplate
    {
        private static String[] properties_enum = new String[]
{
   /* 00 */"None",
   /* 01 */ "IsDemo",

   /* 02 */ "Standalone",
   /* 03 */ "NetworkServer",
   /* 04 */ "Node",
   /* 05 */ "NFR",
   /* 06 */ "RegularClient",
   /* 07 */ "Student",
   /* 08 */ "Educator",
   /* 09 */ "School",
   /* 10 */ "Development",

   /* 11 */"Resolution16k",
   /* 12 */"Resolution7680",
   /* 13 */"Resolution3840",
   /* 14 */"Resolution2560",
   /* 15 */"Resolution1920",
   /* 16 */"Resolution1024",

   /* 17 */"MeshReducer",
   /* 18 */"AppendModel",

   /* 19 */"Import_BPF",
   /* 20 */"Import_BLO",
   /* 21 */"Import_BSP",
   /* 22 */"Import_BPX",
   /* 23 */"Import_MDL",
   /* 24 */"Import_SKP",
   /* 25 */"Import_OBJ",
   /* 26 */"Import_3DS",
   /* 27 */"Import_DAE",
   /* 28 */"Import_FBX",
   /* 29 */"Import_3DM",
   /* 30 */"Import_IFC",
   /* 31 */"Import_DXF",
   /* 32 */"Import_MI",
   /* 33 */"Import_PTF",
   /* 34 */"Import_STEP",
   /* 35 */"Import_STP",
   /* 36 */"Import_STL",
   /* 37 */"Import_DECO",
   /* 38 */"Import_MINOR",

   /* 39 */"Export_BPF",
   /* 40 */"Export_BLO",
   /* 41 */"Export_PTF",
   /* 42 */"Export_MI",
   /* 43 */"Export_OBJ",
   /* 44 */"Export_3DS",
   /* 45 */"Export_DAE",
   /* 46 */"Export_IFC",
   /* 47 */"Export_PLY",
   /* 48 */"Export_STL",
   /* 49 */"Export_MDL",

   /* 50 */"PhysicsRender",
   /* 51 */"QuickPhysicsRender",
   /* 52 */"ExtraLayers",
   /* 53 */"Panorama360",
   /* 54 */"StereoImages",
   /* 55 */"LPE",
   /* 56 */"ModelTransforms",
   /* 57 */"Reimport",
   /* 58 */"EditExternalObjects",
   /* 59 */"Save2D",
   /* 60 */"Sections",

   /* 61 */"AnimatorCamera",
   /* 62 */"AnimatorLights",
   /* 63 */"AnimatorObjects",
   /* 64 */"AnimatorBackground",
   /* 65 */"AnimatorMaterial",
   /* 66 */"AnimatorGeneric",
   /* 67 */"AnimatorWheater",

   /* 68 */"ShowSplashForm",
   
   /* 69 */"VRSupport",
   /* 70 */"BPFLightForced",
   /* 71 */"BPFLightSupported",
   
   /* 72 */"Plugin01",
   /* 73 */"Plugin02",
   /* 74 */"Plugin03",
   /* 75 */"Plugin04",
   /* 76 */"Plugin05",
   /* 77 */"Plugin06",
   /* 78 */"Plugin07",
   /* 79 */"Plugin08",
   /* 80 */"Plugin09",
   /* 81 */"Plugin10",
   /* 82 */"Plugin11",
   /* 83 */"Plugin12",
   /* 84 */"Plugin13",
   /* 85 */"Plugin14",
   /* 86 */"Plugin15",
   /* 87 */"Plugin16",

};
        /// <summary>
        /// Position 72 gives Plugin01 a descriptive label, and positions 73–87 label Plugin02 to
        /// Plugin16 by number.
        /// </summary>
        private static String[] properties_display = new String[]
{
   /* 00 */"",  //None
   /* 01 */ "",

   /* 02 */ "Stand Alone",
   /* 03 */ "Network Server",
   /* 04 */ "Node",
   /* 05 */ "NFR",
   /* 06 */ "Regular Client",
   /* 07 */ "Student",
   /* 08 */ "Educator",
   /* 09 */ "School",
   /* 10 */ "Development",

   /* 11 */ "16k",
   /* 12 */ "7680",
   /* 13 */ "3840",
   /* 14 */ "2560",
   /* 15 */ "1920",
   /* 16 */ "1024",

   /* 17 */"Reducer",
   /* 18 */"Append Model",

   /* 19 */ "BPF",
   /* 20 */ "BLO",
   /* 21 */ "BSP",
   /* 22 */ "BPX",
   /* 23 */ "MDL",
   /* 24 */ "SKP",
   /* 25 */ "OBJ",
   /* 26 */ "3DS",
   /* 27 */ "DAE",
   /* 28 */ "FBX",
   /* 29 */ "3DM",
   /* 30 */ "IFC",
   /* 31 */ "DXF",
   /* 32 */ "MI",
   /* 33 */ "PTF",
   /* 34 */ "STEP",
   /* 35 */ "STP",
   /* 36 */ "STL",
   /* 37 */ "DECO",
   /* 38 */ "ANY OTHER",

   /* 39 */ "BPF",
   /* 40 */ "BLO",
   /* 41 */ "PTF",
   /* 42 */ "MI",
   /* 43 */ "OBJ",
   /* 44 */ "3DS",
   /* 45 */ "DAE",
   /* 46 */ "IFC",
   /* 47 */ "PLY",
   /* 48 */ "STL",
   /* 49 */ "MDL",
   
   /* 50 */ "Physics Render",
   /* 51 */ "Quick Physics Render",
   /* 52 */ "Extra Layers",
   /* 53 */ "Produce Panorama 360",
   /* 54 */ "Produce Stereo Images",
   /* 55 */ "LPE",
   /* 56 */ "Placeˏ moveˏ Scale Model",
   /* 57 */ "Reimport placed Model",
   /* 58 */ "Edit placed Model in original app",
   /* 59 */ "Create 2D drawing by vectors",
   /* 60 */ "Section Model",

   /* 61 */ "Animator Camera",
   /* 62 */ "Animator Lights",
   /* 63 */ "Animator Objects",
   /* 64 */ "Animator Background",
   /* 65 */ "Animator Material",
   /* 66 */ "Animator Generic",
   /* 67 */ "Animator Wheater",
   /* 68 */ "Splash on Startup",
   
   /* 69  */ "VR Support",
   /* 70  */ "Force BPF Light Flag",
   /* 71  */ "Support BPF Light Flag",
   /* 72  */ "Sketchup Plugin",
   
   /* 73 */ "02",
   /* 74 */ "03",
   /* 75 */ "04",
   /* 76 */ "05",
   /* 77 */ "06",
   /* 78 */ "07",
   /* 79 */ "08",
   /* 80 */ "09",
   /* 81 */ "10",
   /* 82 */ "11",
   /* 83 */ "12",
   /* 84 */ "13",
   /* 85 */ "14",
   /* 86 */ "15",
   /* 87 */ "16",

};
        /// <summary>
        /// Positions 0 and 1 are Hidden. Functionalities runs from 56 to 71, and Plugins starts at
        /// 72 with the descriptively labelled Plugin01.
        /// </summary>
        private static String[] properties_groups = new String[]
{
   /* 00 */"Hidden",  //None
   /* 01 */ "Hidden",

   /* 02 */ "Type",
   /* 03 */ "Type",
   /* 04 */ "Type",
   /* 05 */ "Type",
   /* 06 */ "Type",
   /* 07 */ "Type",
   /* 08 */ "Type",
   /* 09 */ "Type",
   /* 10 */ "Type",

   /* 11 */"Resolution",
   /* 12 */"Resolution",
   /* 13 */"Resolution",
   /* 14 */"Resolution",
   /* 15 */"Resolution",
   /* 16 */"Resolution",
   
   /* 17 */"Import Options",
   /* 18 */"Import Options",

   /* 19 */ "Import Options",
   /* 20 */ "Import Options",
   /* 21 */ "Import Options",
   /* 22 */ "Import Options",
   /* 23 */ "Import Options",
   /* 24 */ "Import Options",
   /* 25 */ "Import Options",
   /* 26 */ "Import Options",
   /* 27 */ "Import Options",
   /* 28 */ "Import Options",
   /* 29 */ "Import Options",
   /* 30 */ "Import Options",
   /* 31 */ "Import Options",
   /* 32 */ "Import Options",
   /* 33 */ "Import Options",
   /* 34 */ "Import Options",
   /* 35 */ "Import Options",
   /* 36 */ "Import Options",
   /* 37 */ "Import Options",
   /* 38 */ "Import Options",

   /* 39 */"Export Options",
   /* 40 */"Export Options",
   /* 41 */"Export Options",
   /* 42 */"Export Options",
   /* 43 */"Export Options",
   /* 44 */"Export Options",
   /* 45 */"Export Options",
   /* 46 */"Export Options",
   /* 47 */"Export Options",
   /* 48 */"Export Options",
   /* 49 */"Export Options",

   /* 50 */"Production Options",
   /* 51 */"Production Options",
   /* 52 */"Production Options",
   /* 53 */"Production Options",
   /* 54 */"Production Options",
   /* 55 */"Production Options",
   /* 56 */"Functionalities",
   /* 57 */"Functionalities",
   /* 58 */"Functionalities",
   /* 59 */"Functionalities",
   /* 60 */"Functionalities",

   /* 61 */"Functionalities",
   /* 62 */"Functionalities",
   /* 63 */"Functionalities",
   /* 64 */"Functionalities",
   /* 65 */"Functionalities",
   /* 66 */"Functionalities",
   /* 67 */"Functionalities",
   /* 68 */"Functionalities",
   
   /* 69  */"Functionalities", 
   /* 70  */"Functionalities", 
   /* 71  */"Functionalities", 
   /* 72  */"Plugins", 

   /* 73 */ "Plugins",
   /* 74 */ "Plugins",
   /* 75 */ "Plugins",
   /* 76 */ "Plugins",
   /* 77 */ "Plugins",
   /* 78 */ "Plugins",
   /* 79 */ "Plugins",
   /* 80 */ "Plugins",
   /* 81 */ "Plugins",
   /* 82 */ "Plugins",
   /* 83 */ "Plugins",
   /* 84 */ "Plugins",
   /* 85 */ "Plugins",
   /* 86 */ "Plugins",
   /* 87 */ "Plugins",

};
        /// <summary>
        /// Same ordering rule as the other templates: each join reads an array declared above it.
        /// </summary>
        private static String comma_sep_properties_enum = String.Join(",", properties_enum);
        private static String comma_sep_properties_display = String.Join(",", properties_display);
        private static String comma_sep_properties_groups = String.Join(",", properties_groups);
        public override string CommaSeparatedBitFieldNames { get { return comma_sep_properties_enum; } set { } }
        public override string CommaSeparatedBitFieldDisplayNames { get { return comma_sep_properties_display; } set { } }
        public override string CommaSeparatedBitFieldGroups { get { return comma_sep_properties_groups; } set { } }
        static stRenderLicenseTemplate _DemoTemplate = null;
        public static stRenderLicenseTemplate DemoTemplate 
        {
            get 
            {
                if (_DemoTemplate == null)
                {
                    _DemoTemplate = new stRenderLicenseTemplate(new stSoftwareProduct("Unicorn Render", "Unicorn Render"))
                    {
                        LicenseTemplateName = "Demo License",
                        TemplateGUID = Guid.Empty
                    };

                    // These calls sit inside the null check, so they run once, when the cached
                    // instance is first built, and later reads return it unchanged.
                    _DemoTemplate.SetFlag("Resolution1920", true);
                    _DemoTemplate.SetFlag("Export_BPF", true);
                    _DemoTemplate.SetFlag("Import_BPF", true);
                    _DemoTemplate.SetFlag("IsDemo", true);
                }
                return _DemoTemplate;
            } 
        }

        /// <summary>
        /// Names the template Custom Template and enables each BitFieldNames entry except IsDemo,
        /// leaving Products untouched.
        /// </summary>
        public stRenderLicenseTemplate()
        {
            LicenseTemplateName = "Custom Template";
            foreach (String s in this.BitFieldNames)
            {
                if (!s.Equals("IsDemo"))
                    this.SetFlag(s, true);
            }
        }
        /// <summary>
        /// Same steps as the other product constructors. A null p leaves Products empty, and the
        /// flag loop runs only when BitFieldNames is not null.
        /// </summary>
        public stRenderLicenseTemplate(stSoftwareProduct p)
        {
            LicenseTemplateName = "Custom Template";
            if (Products == null)
                Products = new List<stSoftwareProduct>();
            if (p != null)
                Products.Add(p);
            if (BitFieldNames != null)
            {
                foreach (String s in this.BitFieldNames)
                {
                    if (!s.Equals("IsDemo"))
                        this.SetFlag(s, true);
                }
            }
        }
    }
}
