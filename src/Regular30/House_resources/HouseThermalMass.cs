/*
 * Computes a building's heat capacity from a material type byte and a volume, and turns a net
 * power balance into a temperature change over one 60-second step. The material constants are
 * public static properties shared by every caller, so changing one changes every later result. The
 * type byte, 1 wood, 2 concrete, 3 brick, matches the BuildingType enum; every lookup here falls
 * back to the wood value for any other byte, including 0.
 */
namespace Regular30.House_resources
{
    public class HouseThermalMass
    {
        #region SpecificThermalMaterialThermalCapacity
        public static double House_ThermalMass_K_Wood { get; set; } = 2.3; //Materialets förmåga som värmekondensator.
        public static double House_ThermalMass_K_Concrete { get; set; } = 0.8;

        public static double House_ThermalMass_K_BrickWall { get; set; } = 1.05;
        #endregion
        #region SpecificThermalMaterialTypeMass
        public static double House_ThermalDensity_Wood { get; set; } = 500; //mycket lättare än tegel
        public static double House_ThermalDensity_Concrete { get; set; } = 2400;
        public static double House_ThermalDensity_BrickWall { get; set; } = 1800;
        #endregion

        /// <summary>
        /// Capacity is K times density times volume; for 100 m³, concrete gives 0.8 × 2400 × 100 =
        /// 192000 and brick gives 1.05 × 1800 × 100 = 189000.
        /// </summary>
        public static double Get_Building_ThermalCapacity(double BuildingVolyme, byte BuildingType)
        {
            switch (BuildingType)
            {
                case 0x01:
                    return House_ThermalMass_K_Wood * House_ThermalDensity_Wood * BuildingVolyme;
                case 0x02:
                    return House_ThermalMass_K_Concrete * House_ThermalDensity_Concrete * BuildingVolyme;
                case 0x03:
                    return House_ThermalMass_K_BrickWall * House_ThermalDensity_BrickWall * BuildingVolyme;
            }
            return House_ThermalMass_K_Wood * House_ThermalDensity_Wood * BuildingVolyme;
        }
        public static string Get_Building_TypeAsString(byte BuildingType)
        {
            switch (BuildingType)
            {
                case 0x01:
                    return "Trä (Furu)";
                case 0x02:
                    return "Betong";
                case 0x03:
                    return "Tegel";
            }
            return "Trä (Furu)";
        }

        /// <summary>
        /// Returns a change in temperature, not a new absolute value: positive when added energy
        /// exceeds losses, zero when they balance, negative otherwise. Volume must be above zero,
        /// since at 0 the capacity is 0 and the double division yields infinity or NaN rather than
        /// an exception.
        /// </summary>
        public static double Get_NewThermalTemperature(double BuildingThermalLosses, double NewAddedEnergy, double BuildingVolyme, byte BuildingType)
        {
            double ThermalCapacity = Get_Building_ThermalCapacity(BuildingVolyme, BuildingType) * 1000.0; // kJ/K till J/K

            // Example: (5000 − 4000) / 115000000 × 60 ≈ 0.00052 per step for wood at 100 m³.
            return ((NewAddedEnergy - BuildingThermalLosses) / ThermalCapacity) * 60; // tiden är 60s
        }

        /// <summary>
        /// This method and the one below return the two factors that Get_Building_ThermalCapacity
        /// multiplies, with the same fallback to wood for unknown bytes, so a caller can show or
        /// reuse them separately.
        /// </summary>
        public static double Get_Building_ThermalMassFactor(byte BuildingType)
        {
            switch (BuildingType)
            {
                case 0x01:
                    return House_ThermalMass_K_Wood;
                case 0x02:
                    return House_ThermalMass_K_Concrete;
                case 0x03:
                    return House_ThermalMass_K_BrickWall;
            }
            return House_ThermalMass_K_Wood;
        }
        public static double Get_Building_ThermalDensityFactor(byte BuildingType)
        {
            switch (BuildingType)
            {
                case 0x01:
                    return House_ThermalDensity_Wood;
                case 0x02:
                    return House_ThermalDensity_Concrete;
                case 0x03:
                    return House_ThermalDensity_BrickWall;
            }
            return House_ThermalDensity_Wood;
        }

        public enum BuildingType : byte
        {
            Wood = 0x01,
            Concrete = 0x02,
            BrickWall = 0x03
        }
    }
}
