namespace Regular30.House_resources
{
    /// <summary>
    /// Design state and building data; House_Area_TotalShell is back-calculated from the design
    /// load by Set_NewDUT_need.
    /// </summary>
    public class HouseModelSettings
    {
        #region Designvärden.
        public double House_DOT_W { get; set; } = 4000;
        public double House_DOT_OutdoorTemperature { get; set; } = -20;
        public double House_DOT_IndoorTemperature { get; set; } = 20;
        #endregion
        #region Byggnad
        public byte House_Building_Type = 1; //1=Trä, 2=Betong, 3=Tegel
        /// <summary>Byggnadens ekvivalenta uvärde (inkl. köldbryggor och infiltration) [W/(m²·K)]. Obs! Uvärdet för en byggnad {framsida, bakvägg, sidor, tak och golv} är bara delvis beroende av husstorlek och är i beskrivningen antaget alldeles för optimistiskt.</summary>
        public double House_Building_Uvalue { get; set; } = 0.5;
        /// <summary>Byggnadens ekvivalenta total-yta [m²]. (Summan av byggnadens omslutande ytor.)</summary>
        public double House_Area_TotalShell { get; set; } = 0;
        /// <summary>
        /// A plain field that is never set here, so it stays 0 unless assigned elsewhere.
        /// </summary>
        public double House_Building_ThermalCapacity;
        public double House_Building_ThermalVolyme = 100;
        /// <summary>Byggnadens Golvyta [m²].</summary>
        public double House_Area_Floor { get; set; } = 150;
        /// <summary>Byggnadens effektiva solinstrålningsyta [m²].</summary>
        public double House_Area_Solar { get; set; } = 50;
        #endregion
        #region Ventilationssystem
        /// <summary>Ventilationen luftflöde [m3/h].</summary>
        public double House_Vent_AirFlow { get; set; } = 125;
        /// <summary>Luftens densitet vid ca. 20°C [kg/m³].</summary>
        public double House_Vent_Density { get; set; } = 1.2;
        /// <summary>Luftens specifikt energi [J/kg×°C].</summary>
        public double House_Vent_Energy { get; set; } = 1005;
        #endregion
        #region Vätskebaserad värmeöverföring
        /// <summary>Vatten specifikt energi [J/kg×°C].</summary>
        public double House_Water_SpecEnergy { get; set; } = 4181;
        /// <summary>Vattentäthet [kg/m³].</summary>
        public double House_Water_Dencity { get; set; } = 998;
        /// <summary>Invändigt värmesystem designläge för värmeeffektbehov [l/h].:   10°C för värmepumpsystem men:    20°C för pannsystem.</summary>
        public double House_Water_DesignDelta { get; set; } = 10;
        #endregion

        /// <summary>
        /// Beräknar byggnadens totala värmeförluster (ventilation + klimatskal) [W]
        /// </summary>
        public double Get_Building_TotalLosses(double TempInside, double TempOutside)
        {
            // Both loss terms are linear in ΔT. Default 125 m³/h at ΔT 40 gives 125/3600 × 1.2 ×
            // 1005 × 40 ≈ 1675 W for ventilation.
            return Get_Vent_EnergyLosses(TempInside, TempOutside) + Get_Building_EnergyLosses(TempInside, TempOutside);
        }
        public double Get_Building_TotalEnergyNeed(double TempInside, double TempOutside, double SolarEnergy)
        {
            // Solar gain is subtracted from the losses, so more sun lowers the result.
            return Get_Building_TotalLosses(TempInside, TempOutside) - Get_Solar_EnergyAddition(SolarEnergy);
        }
        /// <summary>
        /// Beräknar byggnadens värmeförluster (E_perimeter)[W]
        /// </summary>
        public double Get_Building_EnergyLosses(double TempInside, double TempOutside)
        {
            // With the default shell area of 0 this returns 0 until Set_NewDUT_need has run.
            return House_Building_Uvalue * House_Area_TotalShell * (TempInside - TempOutside);
        }
        /// <summary>
        /// Beräknar ventilationens värmeförluster (E_ventilation)[W]
        /// </summary>
        public double Get_Vent_EnergyLosses(double TempInside, double TempOutside)
        {
            return (House_Vent_AirFlow / 3600) * House_Vent_Density * House_Vent_Energy * (TempInside - TempOutside);
        }

        public void Set_NewDUT_need(double DesignEnergy, double TempInside, double TempOutside)
        {
            House_DOT_W = DesignEnergy;
            // Shell area = design load / (U × ΔT). Example: 4000 W / (0.5 × 40) = 200 m². ΔT must
            // not be 0; ventilation losses are not taken out.
            House_Area_TotalShell = House_DOT_W / (House_Building_Uvalue * (TempInside - TempOutside));
        }
        public double Get_Solar_EnergyAddition(double SolarEnergy)
        {
            return House_Area_Solar * SolarEnergy;
        }

        public double Get_Water_Flow(double Energy) // Energy = W
        {
            // Returns m³/s for ΔT = DesignDelta. Example: 4000 W / (10 × 998 × 4181) ≈ 9.6e-5 m³/s
            // ≈ 0.34 l/s.
            return Energy / (House_Water_DesignDelta * House_Water_Dencity * House_Water_SpecEnergy);
        }

    }
}
