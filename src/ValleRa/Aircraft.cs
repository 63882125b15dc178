using System.Linq;
using ValleRa.Math;

namespace ValleRa
{
    /// <summary>
    /// The base of every aircraft model. A model's constructor sets these fields, calls InitSystems,
    /// InitBased, loads the tables and calls InitFM; a variant that changes fields afterwards calls
    /// RefreshVariant.
    /// </summary>
    public class Aircraft
    {
        // Identity and service.
        public bool _isClone;
        public int _idnum;
        public string _uniqueID;
        public string nativeName;
        public Country.Nation nation;
        public string description;
        public int entryIntoService;
        /// <summary>
        /// The last year in service; 0 where the model gives none.
        /// </summary>
        public int entryIntoServiceEnd;
        public int upgradedancestor;
        public bool upgradedmodel;
        public bool isMajorUpdate;
        public bool hasIncrementedVariant;
        /// <summary>
        /// The _uniqueID of the model that this variant increments.
        /// </summary>
        public string incrementedVariant;
        public bool onlyAI;
        public bool hasAtARM;

        // Handling, smoke, sound and engine.
        public double lastTimeBelowStallSpeed;
        public double stallRecoveryFactor;
        public double activateDelay;
        public bool hasSmoke;
        public double switchDisplayTime;
        public double smokeSwitchTime;
        public double fullsmokeTime;
        public double brakemoa;
        public int soundContainerIndex;
        public bool fuelEngineCutOff;
        public double m_fuelmass;
        public double maxEnginePower;
        public double engineSpoolRate;
        public bool hasVectoringControls;
        public double MaxThrust;
        public double MaxReverseThrust;

        // Flight model.
        public double maxFwdSpeed;
        /// <summary>
        /// The share of maxFwdSpeed allowed at areoSpeedLimitAoaMax.
        /// </summary>
        public double areoSpeedLimitCoeff;
        /// <summary>
        /// The angle of attack, in degrees, from which the speed limit reaches its lowest.
        /// </summary>
        public double areoSpeedLimitAoaMax;
        /// <summary>
        /// The angle of attack, in degrees, up to which maxFwdSpeed is allowed.
        /// </summary>
        public double areoSpeedLimitAoaMin;
        public double aircraftSize;
        public double wingArea;
        public double m_fsCdo;
        public double m_fsCda0;
        public double m_fsCl;
        public double m_fsClSqr;
        public double critical_AOA;
        public double J;
        public double m;
        public double RNoseWheeltoCG;
        public double cl_factor;
        public double cd_factor;
        public double CDfactor;
        public double chord;
        public double span;
        public double Clda;
        public double Clqab;
        public double Cla;
        public double Cnb;
        public double Cmq;
        public double Clp;
        public double Cnr;
        public double Cma;
        public double Cyr;
        public double o_Cyr1;
        public double o_Cyr2;
        public double m_Cyb1;
        public double m_Cyda;
        public double m_Cydr;
        public double AlphaMin;
        public double CLMAXdeg;
        public double AlphaDegZeroLift;
        public double Gear_AOA_Max;
        public int current_x_derivation;
        public double thirdSquareWingSpan;
        public double chordwisePatchSizeFactor;
        /// <summary>
        /// Rises from 0 to 1 over its angle of attack breakpoints, in radians.
        /// </summary>
        public TablePair t00;

        // Tables built by InitBased and InitFM and loaded by the constructors.
        /// <summary>
        /// Speed coefficient by Mach number.
        /// </summary>
        public TablePair spdCoefficientTable;
        public TablePair cl_stall;
        public TablePair cd_stall;
        /// <summary>
        /// Thrust factor by altitude in metres.
        /// </summary>
        public TablePair thrustAltitudeTable;
        /// <summary>
        /// Thrust by Mach number.
        /// </summary>
        public TablePair thrustMachTable;
        /// <summary>
        /// Reverse thrust by Mach number.
        /// </summary>
        public TablePair reverseThrustMachTable;
        /// <summary>
        /// Speed limit by angle of attack in radians.
        /// </summary>
        public TablePair areoSpeedLimit;

        // Stores and guns.
        public string[] wp_name;
        /// <summary>
        /// How many weapon_pos slots each wp_name entry takes, in order.
        /// </summary>
        public int[] wp_num;
        public Vector3D[] weapon_pos;
        public Angles3D[] weapon_dir;
        /// <summary>
        /// The weapon on each weapon_pos slot, built by InitSystems.
        /// </summary>
        public string[] stores;
        public bool tacview_hardpoints;
        /// <summary>
        /// One name per weapon_pos slot, or null where the slot has none.
        /// </summary>
        public string[] hardpointNames;
        public Vector3D JSOW_pos;
        public bool hasIRBay;
        public int weaponBayIndex;
        /// <summary>
        /// The bay door of each weapon_pos slot.
        /// </summary>
        public int[] bayDoorPosition;
        public double bayDoorOpenTime;
        public double bayDoorOpenDelay;
        public double bayDoorCloseDelay;
        public bool bombcased;
        public string[] gn_name;
        /// <summary>
        /// How many gun_pos slots each gn_name entry takes, in order.
        /// </summary>
        public int[] gn_num;
        public Vector3D[] gun_pos;
        /// <summary>
        /// The gun on each gun_pos slot, built by InitSystems.
        /// </summary>
        public string[] guns;
        public double gunrate;

        // Radar and countermeasures.
        public string m_radarName;
        public double SweepLimit;
        public int max_track_num;
        public int pnlv;
        public double twsScanAngle;
        public int maxChaffFlareDispensed;
        public Vector3D radarOffset;
        public Vector3D maxRRSTargetCrossSection;
        public bool lockbreakangle;

        // Cockpit and canopy.
        public TablePair pilotAnimation;
        public double pilotAnimationTime;
        public double pilotAngle1;
        public double triggerSpeed;
        public int canyCount;
        public Vector3D[] cany;

        /// <summary>
        /// Builds stores from wp_name and wp_num, and guns from gn_name and gn_num.
        /// </summary>
        public void InitSystems()
        {
            stores = Slots(wp_name, wp_num);
            guns = Slots(gn_name, gn_num);
        }

        /// <summary>
        /// Creates the empty stall and thrust tables that the constructor loads next, and the speed
        /// coefficient table, its entries 0.1 Mach apart from 0.
        /// </summary>
        public void InitBased(double[] spdCoefficient)
        {
            cl_stall = new TablePair();
            cd_stall = new TablePair();
            thrustAltitudeTable = new TablePair();
            thrustMachTable = new TablePair();
            reverseThrustMachTable = new TablePair();
            spdCoefficientTable = new TablePair();
            spdCoefficientTable.Set(0.1, 0, spdCoefficient, false);
        }

        /// <summary>
        /// Builds areoSpeedLimit: maxFwdSpeed up to areoSpeedLimitAoaMin, falling to
        /// maxFwdSpeed × areoSpeedLimitCoeff at areoSpeedLimitAoaMax and held beyond.
        /// </summary>
        public void InitFM()
        {
            double[,] limits = { { areoSpeedLimitAoaMin, maxFwdSpeed }, { areoSpeedLimitAoaMax, maxFwdSpeed * areoSpeedLimitCoeff } };
            areoSpeedLimit = new TablePair(limits, false);
            areoSpeedLimit.MultiplyScale(0.017453292519943295);
        }

        /// <summary>
        /// Runs InitSystems and InitFM again on the fields as a variant has left them; the tables
        /// stay as built.
        /// </summary>
        public void RefreshVariant()
        {
            InitSystems();
            InitFM();
        }

        /// <summary>
        /// counts[i] slots of names[i], in order.
        /// </summary>
        private static string[] Slots(string[] names, int[] counts)
        {
            return names.SelectMany((name, i) => Enumerable.Repeat(name, counts[i])).ToArray();
        }
    }
}
