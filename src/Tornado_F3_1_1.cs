/*
 * Builds flight-model and loadout presets for several aircraft by subclassing Aircraft. Each of
 * the three root constructors fills inherited fields: identity, service years, aerodynamic
 * coefficients, weapon and gun mounts, and radar settings. It then calls InitSystems, InitBased,
 * the stall and thrust table Set calls, and InitFM, in that order. Derived variants rely on C#
 * running the base constructor first, so they only overwrite a few fields or single array elements
 * that the base already built, and most then call RefreshVariant. Each int overload chains to the
 * parameterless constructor, so the whole setup runs before _idnum is stored.
 */
using System;
using ValleRa;
using ValleRa.Math;
/// <summary>
/// Root preset that Tornado_F3_03 and Tornado_F3_AMI extend; anything those variants leave alone
/// keeps the value set in this constructor.
/// </summary>
public class Tornado_F3_1_1 : Aircraft {

  public Tornado_F3_1_1() {
    _isClone = false;
    _uniqueID = "Tornado3";
    nativeName = "Tornado F.3";
    nation = Country.Nation.RAF;
    entryIntoService = 1986;
    entryIntoServiceEnd = 1990;
    upgradedancestor = 1;
    upgradedmodel = true;
    lastTimeBelowStallSpeed = 1.000;
    hasSmoke = true;
    switchDisplayTime = 0.5f;
    smokeSwitchTime = 2.000;
    fullsmokeTime = 4.000;
    brakemoa = 270.000;
    soundContainerIndex = 2;
    fuelEngineCutOff = true;
    maxFwdSpeed = 2800.000;
    areoSpeedLimitCoeff = 0.760;
    areoSpeedLimitAoaMax = 23.500;
    areoSpeedLimitAoaMin = 4.500;
    aircraftSize = 9.916;
    description="The Tornado F.3 is an Air Defense Variant (ADV) of the multi-national Tornado.";
    wingArea = 14500.000;
    m_fsCdo = 7090.700;
    m_fsCda0 = 131668.400;
    m_fsCl = 49556.500;
    m_fsClSqr = 217030.300;
    critical_AOA = 30.000;
    J = 13.900;
    m = 2.660;
    RNoseWheeltoCG = 7.500;
    cl_factor = 411.720;
    cd_factor = 2.256;
    CDfactor = 0.980;
    chord = 15240.000;
    span = 12192.000;
    Clda = -0.113;
    Cla = 4.9922;
    Cnb = 0.0331;
    Cmq = -59.3141;
    Clp = -5.5665;
    Cnr = -1.3541;
    Cma = -0.0376;
    Cyr = -0.2002;
    o_Cyr1 = 0.0321;
    o_Cyr2 = 0.0255;
    m_Cyb1 = -0.0101;
    m_Cyda = -0.756;
    m_Cydr = 0.687;
    AlphaMin = 0.250;
    CLMAXdeg = 26.140;
    AlphaDegZeroLift = 180.000;
    Gear_AOA_Max = 236.200;
    current_x_derivation = 2;
    // Passed to InitBased below; it has 24 entries, and the first six are fixed at 1.
    double[] spdCoefficient ={ 1, 1, 1, 1, 1, 1, 1.014, 1.029, 1.046, 1.019, 2.297, 1.868, 1.683, 1.553, 1.459, 1.380, 1.318, 1.268, 1.217, 1.172, 1.136, 1.101, 1.070, 1.043 };
    hasVectoringControls = true;
    MaxThrust = 146971.800;
    MaxReverseThrust = 80959.000;
    // Loaded by thrustAltitudeTable.Set with a step of 609.6 from 0, so the 28 factors span 0 to
    // 16459.2 (27 × 609.6) and fall from 1 to the final 0.
    double[] table1 = { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.3, 0.277, 0.232, 0.195, 0.162, 0.134, 0.109, 0.089, 0.07, 0.055, 0 };
    // Loaded with a step of 0.1 from 0 and then multiplied by MaxThrust, so these are fractions of
    // it. For example, index 10 becomes 1.596 × 146971.8 ≈ 234567, and the trailing 0 stays 0.
    double[] table2 = { 1, 0.980, 0.980, 0.990, 1.020, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.970, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 3.131, 3.293, 3.404, 3.475, 0 };
    // Same layout as table2, but scaled by MaxReverseThrust instead of MaxThrust.
    double[] table3 = { 1.0000, 0.9740, 0.9570, 0.9650, 0.9830, 1.0170, 1.0700, 1.1390, 1.2260, 1.3570, 1.4960, 1.6780, 1.8960, 2.1480, 2.4000, 2.4430, 2.4870, 2.530, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 0 };
    double table5Start = 0;
    double table5Step = 0.1;
    // Goes to cl_stall.Set with the step and start declared just above; the 24 entries cover 0
    // through 2.3.
    double[] table5 = { 1.222, 1.222, 1.222, 1.222, 1, 1, 1, 0.994, 0.965, 0.990, 0.915, 0.915, 0.915, 0.915, 0.915, 0.915, 0.915, 0.915, 0.915, 0.915, 0.915, 0.915, 0.915, 0.915 };
    double table6Start = 0;
    double table6Step = 0.1;
    double[] table6 = { 1.171, 1.172, 1.173, 1.174, 1, 1, 1, 0.994, 0.967, 0.984, 0.919, 0.887, 0.849, 0.849, 0.849, 0.849, 0.849, 0.849, 0.849, 0.849, 0.849, 0.849, 0.849, 0.849 };
    // The first four values in the table6 literal are replaced here, so 1.171 to 1.174 never reach
    // cd_stall. With AlphaDegZeroLift already set to 180, each becomes 230 / 180 ≈ 1.278, so this
    // block must stay below that assignment.
    table6[0] = 230.000 / AlphaDegZeroLift;
    table6[1] = 230.000 / AlphaDegZeroLift;
    table6[2] = 230.000 / AlphaDegZeroLift;
    table6[3] = 230.000 / AlphaDegZeroLift;
    // Worked through with J = 13.9: 13.9 / 8.6 ≈ 1.616, so thirdSquareWingSpan ≈ 2.612.
    double wingspansum = J / 8.6;
    thirdSquareWingSpan = wingspansum * wingspansum;
    
    // Names pair with wp_num by index. The counts 4 + 4 add up to the eight weapon_pos, weapon_dir
    // and hardpointNames entries set below.
    wp_name = new string[] { "AIM-9L", "Skyflash" };
    wp_num = new int[] { 4, 4 };
    weapon_pos = new Vector3D[8];
    // Entries 0 to 3 form two pairs mirrored across x = 0 with equal y and z. Entries 4 to 7 sit
    // at x = ±0.35 with their own y values.
    weapon_pos[0] = new Vector3D(-2.721, -1.544, -0.275);
    weapon_pos[1] = new Vector3D( 2.721, -1.544, -0.275);
    weapon_pos[2] = new Vector3D(-1.826, -1.544, -0.275);
    weapon_pos[3] = new Vector3D( 1.826, -1.544, -0.275);
    weapon_pos[4] = new Vector3D(-0.350, -0.949, -1.047);
    weapon_pos[5] = new Vector3D( 0.350, -0.366, -1.048);
    weapon_pos[6] = new Vector3D(-0.350, 2.814, -1.022);
    weapon_pos[7] = new Vector3D( 0.350, 3.336, -1.022);
    weapon_dir = new Angles3D[8];
    // Within each consecutive pair, the third angle has opposite signs, matching the opposite x
    // signs of the positions.
    weapon_dir[0] = new Angles3D(     0,   0,  60);
    weapon_dir[1] = new Angles3D(     0,   0, -60);
    weapon_dir[2] = new Angles3D(     0,   0, -60);
    weapon_dir[3] = new Angles3D(     0,   0,  60);
    weapon_dir[4] = new Angles3D(     0,  -1,  45);
    weapon_dir[5] = new Angles3D(     0,  -1, -45);
    weapon_dir[6] = new Angles3D(     0,   0,  45);
    weapon_dir[7] = new Angles3D(     0,   0, -45);
    tacview_hardpoints = true;
    // Only the first four mounts get a hardpoint name; the last four entries are null.
    hardpointNames = new string[] { "pylon_L", "pylon_R", "pylon_L", "pylon_R", null, null, null, null };
    gn_name = new String[] { "27MM_BK27" };
    gn_num = new int[] { 1 };
    gunrate = 180;
    gun_pos = new Vector3D[1];
    gun_pos[0] = new Vector3D(0.575, 5.893, -0.778);
    m_radarName = "AI.24 Foxhunter";
    SweepLimit = 83340;
    max_track_num = 2;
    pnlv = 2;
    twsScanAngle = 40;
    maxChaffFlareDispensed = 6; 
    radarOffset = new Vector3D(0.492, -4.385, -0.802);
    maxRRSTargetCrossSection = new Vector3D(2.59, -9.33, -2.5);
    lockbreakangle = true;

    double[,] pilotTable = { {0.4, 1}, {0.81, 0} };
    pilotAnimation = new TablePair(pilotTable, false);
    pilotAnimationTime = 0.2;
    double[,] t00_1 = { {13.5, 0}, {14.5, 1} };
    t00 = new TablePair(t00_1, false);
    // 0.017453292519943295 is π / 180, the degrees-to-radians factor. Applied to the 13.5 and 14.5
    // degree breakpoints, it gives about 0.2356 and 0.2531.
    t00.MultiplyScale(0.017453292519943295);

    triggerSpeed = 2;
    canyCount = 2;
    cany = new Vector3D[2];
    cany[0] = new Vector3D(-0.49, -6.222, 0.002);
    cany[1] = new Vector3D(0.49, -6.222, 0.002);
    // Initialisation order: systems first, then InitBased with the speed coefficients, then the
    // stall and thrust tables, and InitFM last, after every field and table this constructor sets.
    this.InitSystems();
    this.InitBased(spdCoefficient);
    // Arguments are step, start, values. A 0.1 step from 0 places table5[10], which is 0.915, at
    // 1.0.
    cl_stall.Set(table5Step, table5Start, table5, false);
    cd_stall.Set(table6Step, table6Start, table6, false);
    thrustAltitudeTable.Set(609.6, 0, table1, false);
    thrustMachTable.Set(0.1, 0, table2, false);
    // Runs after Set so it scales the values just loaded; table2's leading 1 becomes 146971.8.
    thrustMachTable.MultiplyValues(MaxThrust);
    reverseThrustMachTable.Set(0.1, 0, table3, false);
    reverseThrustMachTable.MultiplyValues(MaxReverseThrust);
    InitFM();
  }
  /// <summary>
  /// Chains to the parameterless constructor, so the full setup, including InitFM, finishes before
  /// _idnum is assigned.
  /// </summary>
  public Tornado_F3_1_1(int idnum) : this() {
    _isClone = false;
    this._idnum = idnum;
  }
}
/// <summary>
/// Keeps the whole base flight model and changes only service years, variant links, the two weapon
/// names and the z of the four inner mounts.
/// </summary>
public class Tornado_F3_03 : Tornado_F3_1_1 {

  public Tornado_F3_03() {
    _isClone = false;
    _uniqueID = "Tornado3_03";
    entryIntoService = 2003;
    entryIntoServiceEnd = 2011;
    isMajorUpdate = true;
    hasIncrementedVariant = true;
    incrementedVariant = "Tornado3";
    description="The Tornado F.3 in 2003 is upgraded with ASRAAM and AMRAAM missiles.";
    // Overwrites elements of the wp_name array built by the base constructor, so wp_num stays {4,
    // 4} and the slot layout is unchanged.
    wp_name[0]="AIM-132";
    wp_name[1]="AIM-120A";
    // Moves mounts 4 to 7 by 0.011 in z; for example, entry 4 goes from -1.047 to -1.036. Mounts 0
    // to 3 keep their base positions.
    weapon_pos[4].z+= 0.011;
    weapon_pos[5].z+= 0.011;
    weapon_pos[6].z+= 0.011;
    weapon_pos[7].z+= 0.011;
    // Called after every override in this constructor, so it runs with the final weapon names and
    // mount positions.
    RefreshVariant();
  }
  public Tornado_F3_03(int idnum) : this() {
    _isClone = false;
    this._idnum = idnum;
  }
}
/// <summary>
/// Changes identity and service fields and sets hasAtARM. Aerodynamics, tables and loadout come
/// unchanged from the base constructor, and this constructor makes no RefreshVariant call.
/// </summary>
public class Tornado_F3_AMI : Tornado_F3_1_1 {

  public Tornado_F3_AMI() {
    _isClone = false;
    _uniqueID = "Tornado3_AMI";
    nativeName = "Tornado ADV";
    nation = Country.Nation.ITALY;
    entryIntoService = 1995;
    entryIntoServiceEnd = 2004;
    // Replaces the base value of 1 with 0.
    upgradedancestor = 0;
    isMajorUpdate = true;
    hasAtARM = true;
    description="The Tornado ADV is the air defense version of the Tornado leased by the Italian Air Force.";
  }
  public Tornado_F3_AMI(int idnum) : this() {
    _isClone = false;
    this._idnum = idnum;
  }
}

  
  
  /// <summary>
  /// Second root preset, derived directly from Aircraft; Typhoon_FGR_4 extends it, and
  /// Typhoon_FGR_16 extends that in turn.
  /// </summary>
  public class Typhoon_F2_4 : ValleRa.Aircraft
  {
    public Typhoon_F2_4()
    {
      _isClone = true;
      _uniqueID = "Typhoon2";
      nativeName = "Typhoon F.2";
      nation = ValleRa.Country.Nation.RAF;
      entryIntoService = 2003;
      entryIntoServiceEnd = 2012;
      upgradedancestor = 0;
      upgradedmodel = true;
      hasSmoke = true;
      lastTimeBelowStallSpeed = 0.900;
      stallRecoveryFactor = 1.500;
      switchDisplayTime = 0.5;
      smokeSwitchTime = 10.000;
      fullsmokeTime = 10.000;
      maxEnginePower = 23500.000;
      brakemoa = 270.000;
      fuelEngineCutOff = true;
      maxFwdSpeed = 3080.000;
      areoSpeedLimitCoeff = 0.740;
      areoSpeedLimitAoaMax = 22.000;
      areoSpeedLimitAoaMin = 4.200;
      aircraftSize = 9.700;
      description="The Typhoon F.2 is the RAF designation for the multi-national Eurofighter.";
      wingArea = 11000.000;
      m_fsCdo = 5000.000;
      m_fsCda0 = 101150.000;
      m_fsCl = 23330.500;
      m_fsClSqr = 134619.100;
      critical_AOA = 51.200;
      m = 4.680;
      J = 10.950;
      cl_factor = 408.330;
      cd_factor = 2.348;
      RNoseWheeltoCG = 9.000;
      CDfactor = 1.500;
      chord = 19812.000;
      Clda = 0.000;
      Clqab = 12.000;
      Cla = 3.1506;
      Cnb = 0.0121;
      Cmq = -6.4905;
      Clp = -0.3073;
      Cnr = -0.4928;
      Cma = -0.086;
      Cyr = -0.2015;
      o_Cyr1 = 0.0309;
      o_Cyr2 = 0.0554;
      m_Cyb1 = 0.004;
      m_Cyda = -0.8102;
      m_Cydr = 0.622;
      AlphaMin = 0.100;
      CLMAXdeg = 29.660;
      AlphaDegZeroLift = 270.000;
      Gear_AOA_Max = 231.600;
      current_x_derivation = 3;
      // 25 entries, one more than the Tornado and YF_23A arrays; it is passed to InitBased below.
      double[] spdCoefficient ={ 1, 1, 1, 1, 1, 1, 0.994, 1.005, 1.015, 1.015, 1.715, 1.869, 1.927, 1.978, 1.978, 1.956, 1.939, 1.904, 1.848, 1.799, 1.757, 1.713, 1.673, 1.635, 1.598 };
      hasVectoringControls = true;
      MaxThrust = 179978.000;
      MaxReverseThrust = 120015.000;
      // 36 entries at steps of 609.6 reach 21336 (35 × 609.6) before the final 0, further than the
      // Tornado table.
      double[] table1 = { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.68, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.300, 0.277, 0.25, 0.227, 0.206, 0.187, 0.170, 0.155, 0.140, 0.128, 0.116, 0.105, 0.096, 0.087, 0.079, 0.072, 0.065, 0.059, 0 };
      // 25 entries, so the 0.1 step reaches 2.4 at the trailing 0. After scaling by MaxThrust,
      // index 10 gives 1.596 × 179978 ≈ 287245.
      double[] table2 = { 1, 0.98, 0.98, 0.99, 1.02, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.970, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 3.131, 3.293, 3.404, 3.475, 3.545, 0 };
      double[] table3 = { 1.000, 0.974, 0.957, 0.965, 0.983, 1.017, 1.070, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.400, 2.443, 2.487, 2.530, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 2.391, 0 };
      double table5Start = 0;
      double table5Step = 0.1;
      // Both stall tables here hold 25 entries, covering 0 to 2.4, and none of their values is
      // replaced after the literal.
      double[] table5 = { 0.971, 0.973, 0.978, 0.987, 1.0, 1.0, 1.0, 1.000, 1.000, 1.000, 1.0, 1.000, 1.000, 0.968, 0.870, 0.811, 0.760, 0.717, 0.673, 0.635, 0.600, 0.570, 0.542, 0.516, 0.493 };
      double table6Start = 0;
      double table6Step = 0.1;
      double[] table6 = { 1.282, 1.265, 1.212, 1.124, 1.0, 0.985, 0.9780, 0.9630, 0.9630, 0.9780, 0.970, 0.844, 0.733, 0.637, 0.556, 0.496, 0.444, 0.400, 0.378, 0.341, 0.326, 0.312, 0.298, 0.285, 0.285 };
      cany = new Vector3D[2];
      cany[0] = new Vector3D(-0.464, -6.264, -0.096);
      cany[1] = new Vector3D(0.464, -6.264, -0.096);
      JSOW_pos = new Vector3D(5.171, -4.246, -0.348);

      // Counts 4 + 6 equal the ten weapon_pos and weapon_dir entries that follow.
      wp_name = new String[] { "AIM-132", "AIM-120A" };
      wp_num = new int[] { 4, 6 };
      weapon_pos = new Vector3D[10];
      weapon_pos[0] = new Vector3D(-4.494, -2.598, -0.925);
      weapon_pos[1] = new Vector3D( 4.494, -2.598, -0.925);
      weapon_pos[2] = new Vector3D(-3.707, -1.778, -1.009);
      weapon_pos[3] = new Vector3D( 3.707, -1.778, -1.009);
      weapon_pos[4] = new Vector3D(-1.804,  1.008, -0.953);
      weapon_pos[5] = new Vector3D( 1.804,  1.008, -0.953);
      weapon_pos[6] = new Vector3D(-1.079, -3.611, -0.697);
      weapon_pos[7] = new Vector3D( 1.079, -3.611, -0.697);
      weapon_pos[8] = new Vector3D(-0.983,  1.073, -0.851);
      weapon_pos[9] = new Vector3D( 0.983,  1.073, -0.851);
      weapon_dir = new Angles3D[10];
      weapon_dir[0] = new Angles3D(     0,  -3,   0);
      weapon_dir[1] = new Angles3D(     0,  -3,   0);
      weapon_dir[2] = new Angles3D(     0,  -3,   0);
      weapon_dir[3] = new Angles3D(     0,  -3,   0);
      weapon_dir[4] = new Angles3D(     0,  -1,   0);
      weapon_dir[5] = new Angles3D(     0,  -1,   0);
      weapon_dir[6] = new Angles3D(     0,  -3,  55);
      weapon_dir[7] = new Angles3D(     0,  -3, -55);
      // Entries 8 and 9 are the only ones with a nonzero first angle, ±1.5, alongside the ±55 used
      // by entries 6 to 9.
      weapon_dir[8] = new Angles3D(   1.5,  -0.5,  55);
      weapon_dir[9] = new Angles3D(  -1.5,  -0.5, -55);

      gn_name = new String[] { "27MM_BK27" };
      gn_num = new int[] { 1 };
      gunrate = 150;
      gun_pos = new Vector3D[1];
      gun_pos[0] = new Vector3D(1.03, 2.348, -0.397);

		  m_radarName = "CAPTOR";
      SweepLimit = 185000;
      max_track_num = 2;
      pnlv = 2;
      twsScanAngle = 70;
      maxChaffFlareDispensed = 6; 
      radarOffset = new Vector3D(2.07, -2.93, 0.67);
      maxRRSTargetCrossSection = new Vector3D(2.59, 0.0, -9.66);
      lockbreakangle = true;
      chordwisePatchSizeFactor = 0.1;
      pilotAngle1 = 0.7;

      // Built after CLMAXdeg is set, so the upper breakpoint is 29.66 − 2 = 27.66 degrees, about
      // 0.4828 radians once scaled by π / 180. The 10 degree breakpoint becomes about 0.1745.
      double[,] t00_1 ={ {10, 0}, {CLMAXdeg - 2, 1} };
      t00 = new TablePair(t00_1, false);
      t00.MultiplyScale(0.017453292519943295);

      triggerSpeed = 2;

      // Same order as the Tornado preset: systems, InitBased, stall and thrust tables with their
      // scaling, then InitFM last.
      InitSystems();
      this.InitBased(spdCoefficient);
      cl_stall.Set(table5Step, table5Start, table5, false);
      cd_stall.Set(table6Step, table6Start, table6, false);
      thrustAltitudeTable.Set(609.6, 0, table1, false);
      thrustMachTable.Set(0.1, 0, table2, false);
      thrustMachTable.MultiplyValues(MaxThrust);
      reverseThrustMachTable.Set(0.1, 0, table3, false);
      reverseThrustMachTable.MultiplyValues(MaxReverseThrust);
      InitFM();
    }

    /// <summary>
    /// Chains to the parameterless constructor so the full setup runs first, then stores _idnum.
    /// </summary>
    public Typhoon_F2_4(int idnum)
      : this()
    {
      _isClone = true;
      this._idnum = idnum;
    }
  }


  /// <summary>
  /// Runs the full Typhoon_F2_4 setup first. It then swaps the second weapon name, raises
  /// lastTimeBelowStallSpeed from 0.9 to 1.0 and twsScanAngle from 70 to 80, and clears
  /// isMajorUpdate.
  /// </summary>
  public class Typhoon_FGR_4 : Typhoon_F2_4
  {
    public Typhoon_FGR_4()
    {
      _isClone = true;
      _uniqueID = "Typhoon4";
      nativeName = "Typhoon FGR.4";
      nation = ValleRa.Country.Nation.RAF;
      entryIntoService = 2008;
      entryIntoServiceEnd = 2018;
      upgradedancestor = 1;
      isMajorUpdate = false;
      lastTimeBelowStallSpeed = 1.000;
      description="The Typhoon FGR.4 is a RAF version with increased air-to-ground capabilities.";
      // Replaces only the second element, so wp_num stays {4, 6} and the ten mounts are unchanged.
      wp_name[1] = "AIM-120B";
      twsScanAngle = 80;
      // Called after this constructor's overrides, so it runs with the changed name and scan
      // angle.
      this.RefreshVariant();
    }

    public Typhoon_FGR_4(int idnum)
      : this()
    {
      _isClone = true;
      this._idnum = idnum;
    }
  }

  /// <summary>
  /// Construction runs three constructors in turn: Typhoon_F2_4, then Typhoon_FGR_4, which calls
  /// RefreshVariant once, then this one. RefreshVariant therefore runs twice, and this body's
  /// values are the final ones.
  /// </summary>
  public class Typhoon_FGR_16 : Typhoon_FGR_4
  {
    public Typhoon_FGR_16()
    {
      // False here, replacing the true written by both ancestor constructors.
      _isClone = false;
      _uniqueID = "Typhoon4_16";
      entryIntoService = 2016;
      entryIntoServiceEnd = 2030;
      isMajorUpdate = true;
      hasIncrementedVariant = true;
      incrementedVariant = "Typhoon4";
      description="Typhoon in 2016 is upgraded with  more advanced avionics and Meteor missiles.";
      // The third value written to this slot along the constructor chain.
      wp_name[1] = "Meteor";
      // Radar fields are overridden as a block: SweepLimit goes from 185000 to 250000,
      // max_track_num and pnlv go from 2 to 3, and twsScanAngle goes from 80 to 90.
      m_radarName = "CAPTOR-E";
      SweepLimit = 250000;
      max_track_num = 3;
      pnlv = 3;
      twsScanAngle = 90;
      RefreshVariant();
    }

    public Typhoon_FGR_16(int idnum)
      : this()
    {
      _isClone = false;
      this._idnum = idnum;
    }
  }
  
  
  /// <summary>
  /// Third root preset, derived directly from Aircraft, with no subclasses here. onlyAI is set
  /// true, and it adds an internal weapon bay that the other presets lack.
  /// </summary>
  public class YF_23A : ValleRa.Aircraft {
    public YF_23A() {
      _isClone = false;
      _uniqueID = "YF-23";
      nativeName = "F-23A Black Widow II";
      nation = ValleRa.Country.Nation.USAF;
      entryIntoService = 1992;
      // 0 here, while every other class in this document sets a year.
      entryIntoServiceEnd = 0;
      upgradedancestor = 0;
      onlyAI = true;
      upgradedmodel = true;
      Clqab = 12.000;
      lastTimeBelowStallSpeed = 0.800;
      stallRecoveryFactor = 1.500;
      activateDelay = 11;
      m_fuelmass=195.48872;
      hasSmoke = true;
      engineSpoolRate = 500;
      switchDisplayTime = 0.5;
      smokeSwitchTime = 10.000;
      fullsmokeTime = 10.000;
      brakemoa = 270.000;
      fuelEngineCutOff = true;
      maxFwdSpeed = 2800.000;
      areoSpeedLimitCoeff = 0.760;
      areoSpeedLimitAoaMax = 23.500;
      areoSpeedLimitAoaMin = 4.500;
      aircraftSize = 11.230;
      description="The F-23A is a competitor to F-22 for the Advanced Tactical Fighter (ATF) programme.";
      wingArea = 17236.800;
      m_fsCdo = 8164.800;
      m_fsCda0 = 262777.100;
      m_fsCl = 53772.000;
      m_fsClSqr = 333385.900;
      critical_AOA = 83.610;
      J = 13.280;
      m = 6.290;
      RNoseWheeltoCG = 9.000;
      cl_factor = 411.280;
      cd_factor = 2.270;
      CDfactor = 1.800;
      chord = 19812.000;
      Clda = -0.029;
      Cla = 3.5582;
      Cnb = 0.0095;
      Cmq = -14.0166;
      Clp = -1.8134;
      Cnr = -0.1798;
      Cma = -0.006;
      Cyr = -0.2168;
      o_Cyr1 = 0.0038;
      o_Cyr2 = 0.0365;
      m_Cyb1 = -0.0036;
      m_Cyda = -0.5498;
      m_Cydr = 0.664;
      AlphaMin = 0.120;
      CLMAXdeg = 25.960;
      AlphaDegZeroLift = 240.000;
      Gear_AOA_Max = 231.600;
      current_x_derivation = 3;
      // 24 entries passed to InitBased; unlike the Typhoon array, values drop below 1 from index
      // 10 onward.
      double[] spdCoefficient = { 1, 1, 1, 1, 1, 1, 0.983, 0.995, 1.004, 1.004, 0.948, 0.991, 1.004, 1.007, 0.953, 0.902, 0.862, 0.830, 0.803, 0.779, 0.759, 0.738, 0.719, 0.702 };
      hasVectoringControls = true;
      MaxThrust = 311380.800;
      MaxReverseThrust = 209070.000;
      // Same 36 values as the Typhoon altitude table, spanning 0 to 21336 at steps of 609.6.
      double[] table1 = { 1, 0.94, 0.883, 0.829, 0.777, 0.727, 0.680, 0.636, 0.593, 0.553, 0.515, 0.479, 0.444, 0.412, 0.382, 0.353, 0.326, 0.300, 0.277, 0.250, 0.227, 0.206, 0.187, 0.170, 0.155, 0.140, 0.128, 0.116, 0.105, 0.096, 0.087, 0.079, 0.072, 0.065, 0.059, 0 };
      double[] table2 = { 1, 0.98, 0.98, 0.990, 1.020, 1.071, 1.131, 1.212, 1.323, 1.444, 1.596, 1.768, 1.970, 2.192, 2.424, 2.505, 2.616, 2.727, 2.848, 2.99, 3.131, 3.293, 3.404, 3.475, 0 };
      double[] table3 = { 1, 0.974, 0.957, 0.965, 0.983, 1.017, 1.070, 1.139, 1.226, 1.357, 1.496, 1.678, 1.896, 2.148, 2.400, 2.443, 2.487, 2.530, 2.583, 2.643, 2.704, 2.765, 2.696, 2.557, 0 };
      double table5Start = 0;
      double table5Step = 0.1;
      double[] table5 = { 1, 1, 1, 1, 1.0, 0.997, 0.986, 0.973, 0.958, 0.958, 0.878, 0.835, 0.835, 0.835, 0.835, 0.835, 0.835, 0.835, 0.835, 0.835, 0.835, 0.835, 0.835, 0.835 };
      double table6Start = 0;
      double table6Step = 0.1;
      double[] table6 = { 1.043, 1.040, 1.032, 1.019, 1.0, 0.995, 0.9850, 0.9720, 0.9590, 0.9610, 0.866, 0.814, 0.801, 0.789, 0.779, 0.772, 0.766, 0.761, 0.758, 0.754, 0.752, 0.750, 0.748, 0.747 };
      cany = new Vector3D[2];
      cany[0] = new Vector3D(-1.2, -7.218, 0.273);
      cany[1] = new Vector3D(1.2, -7.218, 0.273);
      JSOW_pos = new Vector3D(6.646, -2.218, -0.172);

      // Counts 2 + 6 match the eight positions, eight directions and eight bayDoorPosition
      // entries.
      wp_name = new String[] { "AIM-9M", "AIM-120A" };
      wp_num = new int[] { 2, 6 };
      weapon_pos = new Vector3D[8];
      weapon_pos[0] = new Vector3D(-0.240,  4.622, -0.836);
      weapon_pos[1] = new Vector3D( 0.240,  4.622, -0.836);
      weapon_pos[2] = new Vector3D(-0.490,  1.086, -0.809);
      weapon_pos[3] = new Vector3D( 0.490,  1.086, -0.809);
      // Entries 5 to 7 repeat the coordinates of entries 2 to 4 exactly.
      weapon_pos[4] = new Vector3D( 0.000,  1.086, -0.809);
      weapon_pos[5] = new Vector3D(-0.490,  1.086, -0.809);
      weapon_pos[6] = new Vector3D( 0.490,  1.086, -0.809);
      weapon_pos[7] = new Vector3D( 0.000,  1.086, -0.809);
      weapon_dir = new Angles3D[8];
      weapon_dir[0] = new Angles3D( 0, -3, 0);
      weapon_dir[1] = new Angles3D( 0, -3, 0);
      weapon_dir[2] = new Angles3D( 0, -3, 0);
      weapon_dir[3] = new Angles3D( 0, -3, 0);
      weapon_dir[4] = new Angles3D( 0, -3, 0);
      weapon_dir[5] = new Angles3D( 0, -3, 0);
      weapon_dir[6] = new Angles3D( 0, -3, 0);
      weapon_dir[7] = new Angles3D( 0, -3, 0);

      hasIRBay = true;
      weaponBayIndex = 2;
      // One value per weapon slot: the first two slots, matching the wp_num count of 2, hold 1,
      // and the six after them hold 2.
      bayDoorPosition = new int[] {1, 1, 2, 2, 2, 2, 2, 2};
      bayDoorOpenTime = 0.05f;
      bayDoorOpenDelay = 0.5f;
      bayDoorCloseDelay = 0.4f;
      

      gn_name = new String[] { "20MM_M61A2" };
      gn_num = new int[] { 1 };
      gunrate = 480;
      gun_pos = new Vector3D[1];
      gun_pos[0] = new Vector3D( 1.117, 2.780, 0.036);

      m_radarName = "ATF-23 AESA";
      SweepLimit = 296320;
      max_track_num = 3;
      pnlv = 2;
      twsScanAngle = 80;
      maxChaffFlareDispensed = 6; 
	  	radarOffset = new Vector3D(1.56, -0.5, -0.56);
	  	maxRRSTargetCrossSection = new Vector3D(8.66, 0.0, -5.0);
      lockbreakangle = true;
      chordwisePatchSizeFactor = 1e-05;
      pilotAngle1 = 0.2;

      // With CLMAXdeg at 25.96, the upper breakpoint is 23.96 degrees, about 0.4182 radians after
      // scaling. The 8 degree breakpoint becomes about 0.1396.
      double[,] t00_1 ={ {8, 0}, {CLMAXdeg - 2, 1} };
      t00 = new TablePair(t00_1, false);
      t00.MultiplyScale(0.017453292519943295);

      triggerSpeed = 2;
      
      bombcased = true;
      // Same initialisation order as the other root presets, with InitFM last after every table is
      // loaded and scaled.
      InitSystems();
      this.InitBased(spdCoefficient);
      cl_stall.Set(table5Step, table5Start, table5, false);
      cd_stall.Set(table6Step, table6Start, table6, false);
      thrustAltitudeTable.Set(609.6, 0, table1, false);
      thrustMachTable.Set(0.1, 0, table2, false);
      thrustMachTable.MultiplyValues(MaxThrust);
      reverseThrustMachTable.Set(0.1, 0, table3, false);
      reverseThrustMachTable.MultiplyValues(MaxReverseThrust);
      InitFM();
    }

    /// <summary>
    /// Chains to the parameterless constructor, so the full setup and InitFM run before _idnum is
    /// stored.
    /// </summary>
    public YF_23A(int idnum)
      : this()
    {
      _isClone = false;
      this._idnum = idnum;
    }
  }
