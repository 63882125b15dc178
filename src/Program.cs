/*
 * Builds seven aircraft models and prints what each one holds. With no arguments it prints one
 * summary line per model and returns 0. Otherwise it looks up each argument by _uniqueID and
 * prints that model's card. An id that matches nothing is reported on standard error and makes the
 * exit code 1, but the remaining ids are still processed. A card combines the model's slot arrays
 * with readings from its TablePair lookups.
 */
using System;
using System.Linq;
using ValleRa;
using ValleRa.Math;
using static System.FormattableString;

/// <summary>
/// Creates every aircraft model and prints what each one built: one line a model, or the cards of
/// the ids given.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        Aircraft[] models = { new Tornado_F3_1_1(0), new Tornado_F3_03(1), new Tornado_F3_AMI(2), new Typhoon_F2_4(3), new Typhoon_FGR_4(4), new Typhoon_FGR_16(5), new YF_23A(6) };
        if (args.Length == 0)
        {
            foreach (Aircraft model in models)
            {
                Console.WriteLine(Summary(model));
            }
            return 0;
        }
        int result = 0;
        foreach (string id in args)
        {
            // The match is an exact, case-sensitive string comparison. If two models shared an id,
            // the first one in the array would win.
            Aircraft model = models.FirstOrDefault(candidate => candidate._uniqueID == id);
            if (model == null)
            {
                Console.Error.WriteLine("unknown aircraft: " + id);
                // Once set, the result stays 1 even if later ids are found.
                result = 1;
            }
            else
            {
                PrintCard(model);
            }
        }
        return result;
    }

    private static string Summary(Aircraft model)
    {
        // An end year of 0 means the model gives none, so the range prints open, as in "1985-".
        string end = model.entryIntoServiceEnd == 0 ? "" : model.entryIntoServiceEnd.ToString();
        // The columns are left-aligned at widths 13, 22 and 7, and longer values push the columns
        // over rather than being cut. Invariant keeps the numbers free of culture formatting.
        return Invariant($"{model._uniqueID,-13}{model.nativeName,-22}{model.nation,-7}{model.entryIntoService}-{end}");
    }

    private static void PrintCard(Aircraft model)
    {
        Console.WriteLine(Summary(model));
        Console.WriteLine(model.description);
        for (int i = 0; i < model.stores.Length; i++)
        {
            // A hardpoint name takes precedence. A missing array, or a null entry in it, falls
            // back to the bay door of the same slot, and a slot with neither gets no suffix.
            string place = model.hardpointNames?[i] ?? (model.bayDoorPosition == null ? null : "door " + model.bayDoorPosition[i]);
            Console.WriteLine(Invariant($"store {i}: {model.stores[i]} at {Format(model.weapon_pos[i])} dir {Format(model.weapon_dir[i])}") + (place == null ? "" : " " + place));
        }
        for (int i = 0; i < model.guns.Length; i++)
        {
            Console.WriteLine(Invariant($"gun {i}: {model.guns[i]} at {Format(model.gun_pos[i])} rate {model.gunrate}"));
        }
        Console.WriteLine(Invariant($"radar: {model.m_radarName}, sweep limit {model.SweepLimit}, tracks {model.max_track_num}, TWS scan angle {model.twsScanAngle}"));
        double[] machs = { 0, 0.5, 1, 1.5, 2 };
        // Each reading is rounded to a whole number by F0.
        Console.WriteLine("thrust at sea level: " + string.Join(", ", machs.Select(mach => Invariant($"Mach {mach} {Thrust(model, mach, 0):F0}"))));
        double[] altitudes = { 0, 5000, 10000, 15000, 20000 };
        Console.WriteLine("thrust at Mach 0.9: " + string.Join(", ", altitudes.Select(altitude => Invariant($"{altitude} m {Thrust(model, 0.9, altitude):F0}"))));
        double[] angles = { 0, 10, 20 };
        // The angle is turned from degrees to radians by π/180, because areoSpeedLimit is keyed in
        // radians.
        Console.WriteLine("speed limit: " + string.Join(", ", angles.Select(angle => Invariant($"{angle}° {model.areoSpeedLimit.Get(angle * 0.017453292519943295):F0}"))));
        Console.WriteLine();
    }

    private static double Thrust(Aircraft model, double mach, double altitude)
    {
        // Thrust is the Mach table value scaled by the altitude factor. For the Tornado_F3_1_1 at
        // Mach 0.4 and sea level, the tests expect 149911.
        return model.thrustMachTable.Get(mach) * model.thrustAltitudeTable.Get(altitude);
    }

    private static string Format(Vector3D vector)
    {
        return Invariant($"({vector.x}, {vector.y}, {vector.z})");
    }

    private static string Format(Angles3D angles)
    {
        return Invariant($"({angles.yaw}, {angles.pitch}, {angles.roll})");
    }
}
