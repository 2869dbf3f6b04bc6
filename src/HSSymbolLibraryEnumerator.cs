/*
 * Supplies point symbols for a CarbonTools SymbolLibraryEnumerator: nine colored pushpins, then
 * character glyphs drawn from four ERS fonts, each paired with a group, name and description from
 * a static table. The constructor creates the four fonts in static fields. MoveNext walks an index
 * from 0 up to Count - 1, and GetSymbol turns each index into a SymbolLibraryItem, which MoveNext
 * passes to the base class as the current item. All ids form one flat sequence: the pushpins
 * first, then the rows of the Incidents, Natural Events, Operations and Infrastructures tables in
 * that order. A row's position therefore fixes both its id and the glyph character it draws. When
 * SymbolType is anything other than SymbolPoint, MoveNext and Reset hand over to the base
 * implementation.
 */
using System;
using CarbonTools.Drawing;
using System.Drawing;

namespace GaiaExtender_HS_Symbology
{
    /// <summary>
    /// Only MoveNext, Reset and Count are overridden, and the custom path runs only for point
    /// symbols. currentId is the only per-instance state; the four tables and the four fonts are
    /// static and shared by every instance.
    /// </summary>
    public class HSSymbolLibraryEnumerator : SymbolLibraryEnumerator
    {
        #region Data
        /// <summary>
        /// Number of pushpin entries at the start of the id range, ids 0 through 8, matching the
        /// explicit cases in GetSymbol. Count adds it, and GetSymbol's default branch subtracts it
        /// to find the first table row. Adding or removing a pushpin case without changing this
        /// value would shift every table row by one id.
        /// </summary>
        private const int numGenericSymbols = 9;
        /// <summary>
        /// Incident symbols, one row per glyph: column 0 is the group, column 1 the display name
        /// and column 2 the description copied into the item. The declared size of 48 must equal
        /// the number of rows, which the compiler enforces for array initializers. Row i becomes id
        /// 9 + i and draws character 65 + i up to row 25, then 97 + i - 26, so row 47 draws code
        /// 118. Inserting a row in the middle changes the id and glyph of every later row.
        /// </summary>
        private static string[,] _IncidentsSymbologyReference = new string[48, 3]
        {
            {"Incidents - Civil Disturbance", "Civil Disturbance", "Civil Disturbance Incident (Theme) - Human activities resulting in the disrupting of services or requiring varying levels of support, law enforcement or attention."},
            {"Incidents - Civil Disturbance", "Civil Demonstrations", "Civil Demonstrations (Civil Disturbance) - A public display of group feelings toward a person or cause."},
            {"Incidents - Civil Disturbance", "Civil Displaced Population", "Civil Displaced Population (Civil Disturbance) - Persons or groups of person who have been forced or obliged to flee or to leave their homes or places of habitual residence, in particular as a result of or in order to avoid the effects of armed conflict, violations of human rights, or natural or human-made disasters."},
            {"Incidents - Civil Disturbance", "Civil Rioting", "Civil Rioting (Civil Disturbance) - A public disturbance involving (1) an act or acts of violence by one or more persons part of an assemblage of three or more persons, which act or acts shall constitute a clear and present danger of, or shall result in, damage or injury to the property of any other person or to the person of any other individual or (2) a threat or threats of the commission of an act or acts of violence by one or more persons part of an assemblage of three or more persons having, individually or collectively, the ability of immediate execution of such threat or threats, where the performance of the threatened act or acts of violence would constitute a clear and present danger of, or would result in, damage or injury to the property of any other person or to the person of any other individual."},

            {"Incidents - Criminal Activity", "Criminal Activity Incident", "Criminal Activity Incident (Theme) - An unlawful pursuit or action in which an individual participates."},
            {"Incidents - Criminal Activity", "Bomb Threat", "Bomb Threat (Criminal Activity) - A warning of the of the possible presence of a bomb or expression of the intention to detonate a bomb."},
            {"Incidents - Criminal Activity", "Bomb", "Bomb (Criminal Activity) - An explosive device fused to detonate under specific conditions."},
            {"Incidents - Criminal Activity", "Bomb Explosion", "Bomb Explosion (Criminal Activity) - A violent outburst resulting from detonation of a chemical or nuclear explosive or from the loss of a high pressure vessel's integrity."},
            {"Incidents - Criminal Activity", "Looting", "Looting (Criminal Activity) - Burglary committed within an affected area during an emergency."},
            {"Incidents - Criminal Activity", "Poisoning", "Poisoning (Criminal Activity) - Use of a poisonous substance to injure or kill."},
            {"Incidents - Criminal Activity", "Shooting", "Shooting (Criminal Activity) - Use of a firearm to kill or injure or to damage property."},

            {"Incidents - Fire Incident", "Fire Incident", "Fire Incident (Theme) - The destructive act of something burning; caused either by electrical or technological malfunction, lightning, arson, human error or human negligence."},
            {"Incidents - Fire Incident", "Hot Spot", "Hot Spot (Fire Incident) - An area of intensified fire activity and increased heat or a particularly active part of a fire."},
            {"Incidents - Fire Incident", "Non-Residential Fire", "Non-Residential Fire (Fire Incident) - A fire that originates at or affects a non-residential or commercial facility, resulting in partial damage or total destruction of the structure and/or bodily injury, smoke inhalation or death."},
            {"Incidents - Fire Incident", "Origin", "Origin (Fire Incident) - Location of where the fire started."},
            {"Incidents - Fire Incident", "Residential Fire", "Residential Fire (Fire Incident) - A fire affecting a home or housing complex, resulting in partial or total destruction of the structure and/or bodily injury, smoke inhalation or death."},
            {"Incidents - Fire Incident", "School Fire", "School Fire (Fire Incident) - A fire that originates at or affects an educational facility, resulting in partial or total destruction of the structure and/or bodily injury, smoke inhalation or death."},
            {"Incidents - Fire Incident", "Smoke", "Smoke (Fire Incident) - The visible products of combustion rising above the fire."},
            {"Incidents - Fire Incident", "Special Needs Fire", "Special Needs Fire (Fire Incident) - A fire that affects special treatment facilities, such as nursing homes or assisted living centers, resulting in partial or total destruction of the structure and/or bodily injury, smoke inhalation or death."},
            {"Incidents - Fire Incident", "Wild Fire", "Wild Fire (Fire Incident) - An uncontrolled fire in a wooded area."},

            {"Incidents - Hazardous Material Incident", "Hazardous Material Incident", "Hazardous Material Incident"},
            {"Incidents - Hazardous Material Incident", "Chemical Agents", "Chemical Agents (Hazardous Incident) - A chemical substance, which is intended for use in military operations to kill, resulting in psychological disorientation, serious injury, incapacitation or death."},
            {"Incidents - Hazardous Material Incident", "Corrosive Material", "Corrosive Material (Hazardous Incident) - Uncontrolled or potentially dangerous presence of a liquid or solid that causes full thickness destruction of human skin at the site of contact within a specified period of time."},
            {"Incidents - Hazardous Material Incident", "Hazardous When Wet", "Hazardous When Wet (Hazardous Incident) - Uncontrolled or potentially dangerous presence of a material that, by contact with water, is liable to become spontaneously flammable or to give off flammable or toxic gas at a rate greater than 1 L per kilogram of the material, per hour."},
            {"Incidents - Hazardous Material Incident", "Explosive", "Explosive (Hazardous Incident) - Uncontrolled or potentially dangerous presence of any substance or article, including a device, which is designed to function by explosion (i.e., an extremely rapid release of gas and heat) or which, by chemical reaction within itself, is able to function in a similar manner even if not designed to function by explosion."},
            {"Incidents - Hazardous Material Incident", "Flammable Gas", "Flammable Gas (Hazardous Incident) - Uncontrolled or potentially dangerous presence of any material which is a gas at 20°C (68°F) or less and 101.3 kPa (14.7 psia) of pressure (a material which has a boiling point of 20°C (68°F) or less at 101.3 kPa (14.7 psia)) which Is ignitable at 101.3 kPa (14.7 psia) when in a mixture of 13 percent or less by volume with air; or Has a flammable range at 101.3 kPa (14.7 psia) with air of at least 12 percent regardless of the lower limit."},
            {"Incidents - Hazardous Material Incident", "Flammable Liquid", "Flammable Liquid (Hazardous Incident) - Uncontrolled or potentially dangerous presence of a liquid having a flash point of not more than 60.5°C (141°F)."},
            {"Incidents - Hazardous Material Incident", "Flammable Solid", "Flammable Solid (Hazardous Incident) - Uncontrolled or potentially dangerous presence of desensitized explosives that when dry are Explosives of Class 1 which are wetted with sufficient water, alcohol, or plasticizer to suppress explosive properties."},
            {"Incidents - Hazardous Material Incident", "Non-Flammable Gas", "Non-Flammable Gas (Hazardous Incident) - Uncontrolled or potentially dangerous presence of any material (or mixture) which Exerts in the packaging an absolute pressure of 280 kPa (40.6 psia) or greater at 20 °C (68 °F) and is not classified as a flammable gas."},
            {"Incidents - Hazardous Material Incident", "Organic Peroxides", "Organic Peroxides"},
            {"Incidents - Hazardous Material Incident", "Oxidizers", "Oxidizers (Hazardous Incident) - Uncontrolled or potentially dangerous presence of a material that may, generally by yielding oxygen, cause or enhance the combustion of other materials."},
            {"Incidents - Hazardous Material Incident", "Radioactive Material", "Radioactive Material (Hazardous Incident) - Uncontrolled or potentially dangerous presence of any material having a specific activity greater than 70 Bq per gram."},
            {"Incidents - Hazardous Material Incident", "Spontaneously Combustible", "Spontaneously Combustible (Hazardous Incident) - Uncontrolled or potentially dangerous presence of a liquid or solid that, even in small quantities and without an external ignition source, can ignite within five (5) minutes after coming in contact with air or a material that, when in contact with air and without an energy supply, is liable to self-heat."},
            {"Incidents - Hazardous Material Incident", "Toxic Gas", "Toxic Gas (Hazardous Incident) - Uncontrolled or potentially dangerous presence of a gas which affords a hazard to human health."},
            {"Incidents - Hazardous Material Incident", "Toxic and Infectious", "Toxic and Infectious (Hazardous Incident) - Uncontrolled or potentially dangerous presence of a poisonous substance that is a specific product of the metabolic activities of a living organism and is usually very unstable and can easily be transferred between organisms."},
            {"Incidents - Hazardous Material Incident", "Unexploded Ordnance", "Unexploded Ordnance (Hazardous Incident) - Uncontrolled or potentially dangerous presence of an unexploded weapon or ammunition."},

            {"Incidents - Air Incident", "Air Incident", "Air Incident (Theme) - An event involving aircraft resulting in damage, bodily injury, death, or the disruption of transportation service."},
            {"Incidents - Air Incident", "Air Accident", "Air Accident (Air Incident) - A sudden, unexpected event involving aircraft resulting in fuselage damage, bodily injury, death and/or the disruption of transportation service; prompting emergency landing procedures or uncontrolled impact with the ground."},
            {"Incidents - Air Incident", "Air Hijacking", "Air Hijacking (Air Incident) - The unexpected, unlawful and forceful seizure of control aboard an aircraft by an individual or group of individuals resulting in passenger and crew endangerment, injury or death, and/or the redirection of flight destination."},

            {"Incidents - Marine Incident", "Marine Incident", "Marine Incident (Theme) - An event involving a boat or ship resulting in damage, bodily injury, death, or the disruption of transportation service."},
            {"Incidents - Marine Incident", "Marine Accident", "Marine Accident (Marine Incident) - A sudden, unexpected event involving a boat or ship resulting in vessel submerging, damage, bodily injury, death and/or the disruption of transportation service."},
            {"Incidents - Marine Incident", "Marine Hijacking", "Marine Hijacking (Marine Incident) - The unexpected, unlawful and forceful seizure of control aboard a boat or ship by an individual or group of individuals resulting in passenger and crew endangerment, injury or death, and/or the redirection of destination."},

            {"Incidents - Rail Incident", "Rail Incident", "Rail Incident (Theme) - An event involving train resulting in damage, bodily injury, death, or the disruption of transportation service."},
            {"Incidents - Rail Incident", "Rail Accident", "Rail Accident (Rail Incident) - A sudden, unexpected event involving a wheeled or tracked vehicle resulting in derailment, damage, bodily injury, death and/or the disruption of transportation service."},
            {"Incidents - Rail Incident", "Rail Hijacking", "Rail Hijacking (Rail Incident) - The unexpected, unlawful and forceful seizure of control aboard a wheeled or tracked vehicle by an individual or group of individuals resulting in passenger and crew endangerment, injury or death, and/or the redirection of destination."},

            {"Incidents - Vehicle Incident", "Vehicle Incident", "Vehicle Incident (Theme) - An event involving a wheeled or tracked vehicle resulting in damage, bodily injury, death, or the disruption of transportation service."},
            {"Incidents - Vehicle Incident", "Vehicle Accident", "Vehicle Accident (Vehicle Incident) - A sudden, unexpected event involving a vehicle resulting in damage, bodily injury, death and/or the disruption of transportation service."},
            {"Incidents - Vehicle Incident", "Vehicle Hijacking", "Vehicle Hijacking (Vehicle Incident) - The unexpected, unlawful and forceful seizure of control aboard a vehicle by an individual or group of individuals resulting in passenger and crew endangerment, injury or death, and/or the redirection of destination."}
        };
        /// <summary>
        /// Natural event symbols in the same three-column layout, at ids 57 through 81, after the 9
        /// pushpins and the 48 incident rows. Row i draws character 65 + i with no switch to a
        /// second range, so the 25 rows use codes 65 through 89. For example, Tsunami is row 19 and
        /// draws code 84. It is grouped under Hydro-Meteorological like the rows before it.
        /// </summary>
        private static string[,] _NaturalEventsSymbologyReference = new string[25, 3]
        {
            {"Natural Events - Geologic", "After Shock", "After Shock (Geologic) - An earthquake that follows a larger earthquake and originates at or near the latter's focus."},
            {"Natural Events - Geologic", "Avalanche", "Avalanche (Geologic) - A large mass of snow, ice, soil, or rock, or mixtures of these materials, falling, sliding, or flowing very rapidly under the force of gravity."},
            {"Natural Events - Geologic", "Earth Quake Epicenter", "Earth Quake Epicenter (Geologic) - The point on the earth's surface directly above the focus of an earthquake."},
            {"Natural Events - Geologic", "Landslide", "Landslide (Geologic) - A general term for a wide variety of processes and landforms involving the down slope movement under the force of gravity of masses of soil and rock material."},
            {"Natural Events - Geologic", "Subsidence", "Subsidence (Geologic) - Sinking or downward settling of the earth's surface."},
            {"Natural Events - Geologic", "Volcanic Eruption", "Volcanic Eruption (Geologic) - The ejection of volcanic materials (lava, pyroclasts, and volcanic gases) from a vent or fissure in the Earth's crust."},
            {"Natural Events - Geologic", "Volcanic Threat", "Volcanic Threat (Geologic) - A vent or fissure in the Earth's crust where volcanic eruption is believed to be imminent."},

            {"Natural Events - Hydro-Meteorological", "Drizzle", "Drizzle (Hydro-Meteorologic) - Some time called mist. Very small, numerous, and uniformly dispersed water droplets that appear to float while following air currents. Unlike fog droplets, drizzle fall to the ground."},
            {"Natural Events - Hydro-Meteorological", "Drought", "Drought (Hydro-Meteorologic) - A period of abnormally dry weather sufficiently prolonged for the lack of water to cause a serious hydrologic imbalance across the affected area. Drought severity depends upon the degree of moisture deficiency, the duration, and (to a lesser extent) the size of the affected area. In general, the term should be reserved for periods of moisture deficiency that are relatively extensive in both space and time."},
            {"Natural Events - Hydro-Meteorological", "Flood", "Flood (Hydro-Meteorologic) - A relatively high stream flow that overtops the stream banks in any part of its course, covering land that is not normally under water."},
            {"Natural Events - Hydro-Meteorological", "Fog", "Fog (Hydro-Meteorologic) - A visible aggregate of minute water droplets suspended in the atmosphere near the earth's surface. According to international definition fog reduces visibility to less than 5/8 mile. Fog differs from clouds only in that the base of the fog is at the earth's surface while clouds are above the surface."},
            {"Natural Events - Hydro-Meteorological", "Hail", "Hail (Hydro-Meteorologic) - Precipitation in the form of circular or irregular-shaped lumps of ice."},
            {"Natural Events - Hydro-Meteorological", "Inversion", "Inversion (Hydro-Meteorologic) - A departure from the standard decrease or increase with altitude of value of an atmosphere property. This term almost always means temperature inversion."},
            {"Natural Events - Hydro-Meteorological", "Rain", "Rain (Hydro-Meteorologic) - Precipitation in the form of liquid water drops which have diameters greater than 0.5mm."},
            {"Natural Events - Hydro-Meteorological", "Sand Dust Storm", "Sand Dust Storm (Hydro-Meteorologic) - A strong wind carrying sand through the air, the diameter of most of the particles ranging from 0.08 to 1 mm. In contrast to a dust storm, the sand particles are mostly confined to the lowest teo feet, and rarely rise more than fifty feet above the ground."},
            {"Natural Events - Hydro-Meteorological", "Snow", "Snow (Hydro-Meteorologic) - Precipitation composed of white or translucent ice crystals, chiefly complex branched hexagonal form and often agglomerated into snowflakes."},
            {"Natural Events - Hydro-Meteorological", "Thunder Storm", "Thunder Storm (Hydro-Meteorologic) - A thunderstorm is a consequence of atmospheric instability and constitutes and over turning of layers in order to achieve a more stable atmosphere. In general a local storm invariably produces lightning, thunder, usually strong gusts of winds, heavy rain and sometimes hail."},
            {"Natural Events - Hydro-Meteorological", "Tornado", "Tornado (Hydro-Meteorologic) - A violently rotating column, or funnel, of air in contact with the ground and extending from the base of a thunderstorm."},
            {"Natural Events - Hydro-Meteorological", "Tropical Cyclone", "Tropical Cyclone (Hydro-Meteorologic) - The general term for a cyclone that originates over the tropical oceans."},

            {"Natural Events - Hydro-Meteorological", "Tsunami", "Tsunami (Hydro-Meteorologic) - A great sea wave produced by an earthquake or volcanic eruption, characterized by high speed of propagation, long wavelength, long period, and low observable amplitude on the open ocean."},

            {"Natural Events - Infestation", "Bird Infestation", "Bird Infestation (Infestation) - A harassing or troublesome invasion of birds."},
            {"Natural Events - Infestation", "Insect Infestation", "Insect Infestation (Infestation) - A harassing or troublesome invasion of insects."},
            {"Natural Events - Infestation", "Microbial Infestation", "Microbial Infestation (Infestation) - A harassing or troublesome invasion of a microbe."},
            {"Natural Events - Infestation", "Reptile Infestation", "Reptile Infestation (Infestation) - A harassing or troublesome invasion of reptiles."},
            {"Natural Events - Infestation", "Rodent Infestation", "Rodent Infestation (Infestation) - A harassing or troublesome invasion of rodents."}
        };
        /// <summary>
        /// Operations symbols, 44 rows at ids 82 through 125. They use the same two-range character
        /// rule as the incidents. Law Enforcement Operation at row 25 draws code 90, ATF at row 26
        /// draws 97, and the last row, 43, draws 114. The comma after the final row is allowed by
        /// C# and adds no element.
        /// </summary>
        private static string[,] _OperationsSymbologyReference = new string[44, 3]
        {
            {"Operations - Emergency Medical", "Emergency Medical Operation", "Emergency Medical Operation (Theme) - Urgent and unexpected medicinal treatment and/or transport during serious situations which require demands of immediate action."},
            {"Operations - Emergency Medical", "EMT Station Locations", "EMT Station Locations (Emergency Medical) - The locus of an emergency medical team."},
            {"Operations - Emergency Medical", "Ambulance", "Ambulance (Emergency Medical) - A vehicle for taking sick or wounded people to and from a hospital."},
            {"Operations - Emergency Medical", "Medical Evacuation Helicopter Station", "Medical Evacuation Helicopter Station (Emergency Medical) - The locus of an emergency helicopter landing pad, utilized to transport severely injured persons."},
            {"Operations - Emergency Medical", "Health Department Facility", "Health Department Facility (Emergency Medical) - The locus of a facility operated by a public institution which is dedicated to promotion of health and prevention of disease at the community, country, state, or national level."},
            {"Operations - Emergency Medical", "Hospital", "Hospital (Emergency Medical) - The locus of an institution where the sick or injured are given medical or surgical care."},
            {"Operations - Emergency Medical", "Hospital Ship", "Hospital Ship (Emergency Medical) - The locus of a ship where the sick or injured are given medical or surgical care."},
            {"Operations - Emergency Medical", "Medical Facilities Out Patient", "Medical Facilities Out Patient (Emergency Medical) - The locus of a facility providing medical treatment to patients whose sickness or injury does not require hospitalization."},
            {"Operations - Emergency Medical", "Morgue", "Morgue (Emergency Medical) - The locus of a place where the bodies of persons found dead are kept until identified and claimed by relatives or released for burial."},
            {"Operations - Emergency Medical", "Pharmacies", "Pharmacies (Emergency Medical) - The locus of a place where medicines are compounded or dispensed."},
            {"Operations - Emergency Medical", "Triage", "Triage (Emergency Medical) - The locus of a place where sorting and allocation of treatment to patients (especially victims or war or disaster) is performed according to a system of priorities designed to maximize the number of survivors."},

            {"Operations - Emergency Operation", "Emergency Operation", "Emergency Operation (Theme) - Those actions taken during the emergency period to protect life and property, care for the people affected, and temporarily restore essential community services."},
            {"Operations - Emergency Operation", "Emergency Collection Evacuation Point", "Emergency Collection Evacuation Point (Emergency Operation) - A designated place where displaced persons or victims of war or disaster are assembled and/or evacuated from."},
            {"Operations - Emergency Operation", "Emergency Incident Command Center", "Emergency Incident Command Center (Emergency Operation) - The physical location from which an incident commander manages an incident."},
            {"Operations - Emergency Operation", "Emergency Operations Center", "Emergency Operations Center (Emergency Operation) - The physical location where an organization comes together during an emergency to coordinate response and recovery actions and resources and make management decisions."},
            {"Operations - Emergency Operation", "Emergency Public Information Center", "Emergency Public Information Center (Emergency Operation)"},
            {"Operations - Emergency Operation", "Emergency Shelters", "Emergency Shelters (Emergency Operation) - The locus of a designated emergency / relief shelter."},
            {"Operations - Emergency Operation", "Emergency Staging Areas", "Emergency Staging Areas (Emergency Operation) - A designated place where emergency management forces, equipment, and supplies are assembled prior to engagement in operations."},
            {"Operations - Emergency Operation", "Emergency Teams", "Emergency Teams (Emergency Operation) - The locus of an emergency management team."},
            {"Operations - Emergency Operation", "Emergency Water Distribution Center", "Emergency Water Distribution Center (Emergency Operation) - A place where potable water is distributed to displaced persons or victims of war or disaster."},
            {"Operations - Emergency Operation", "Emergency Food Distribution Centers", "Emergency Food Distribution Centers (Emergency Operation) - A place where food is distributed to displaced persons or victims of war or disaster."},

            {"Operations - Fire Suppression Operation", "Fire Suppression Operation", "Fire Suppression Operation (Theme) - The extinguishing of a burning (and flaming) object by means of applying an agent, such as water."},
            {"Operations - Fire Suppression Operation", "Fire Hydrant", "Fire Hydrant (Fire Suppression) - A discharge pipe with a valve and spout from which water may be drawn from a water main in sufficient volume and at sufficient pressure for firefighting purposes."},
            {"Operations - Fire Suppression Operation", "Other Water Supply Location", "Other Water Supply Location (Fire Suppression) - Any source of water other than a fire hydrant that is sufficient for the purpose of fire fighting."},
            {"Operations - Fire Suppression Operation", "Fire Station", "Fire Station (Fire Suppression) - A facility housing fire-fighting equipment and/or personnel."},

            {"Operations - Law Enforcement Operation", "Law Enforcement Operation", "Law Enforcement Operation (Theme) - Act of insuring obedience to the laws."},
            {"Operations - Law Enforcement Operation", "ATF", "ATF (Law Enforcement) - A locus of U.S. Bureau of Alcohol, Tobacco, and Firearms facilities, equipment, or personnel."},
            {"Operations - Law Enforcement Operation", "Border Patrol", "Border Patrol (Law Enforcement) - A locus of U.S. Border Patrol facilities, equipment, or personnel."},
            {"Operations - Law Enforcement Operation", "Customs Service", "Customs Service (Law Enforcement) - A locus of U.S. Customs Service facilities, equipment, or personnel."},
            {"Operations - Law Enforcement Operation", "DEA", "DEA (Law Enforcement) - A locus of U.S. Drug Enforcement Administration facilities, equipment, or personnel."},
            {"Operations - Law Enforcement Operation", "DOJ", "DOJ (Law Enforcement) - A locus of U.S. Department of Justice facilities, equipment, or personnel."},
            {"Operations - Law Enforcement Operation", "FBI", "FBI (Law Enforcement) - A locus of Federal Bureau of Investigation facilities, equipment, or personnel."},
            {"Operations - Law Enforcement Operation", "Police", "Police (Law Enforcement) - A locus of Federal, State, or local police facilities, equipment, or personnel."},
            {"Operations - Law Enforcement Operation", "Prison", "Prison (Law Enforcement) - A facility for the confinement of persons convicted of serious crimes."},
            {"Operations - Law Enforcement Operation", "Secret Service", "Secret Service (Law Enforcement) - A locus of U.S. Secret Service facilities, equipment, or personnel."},
            {"Operations - Law Enforcement Operation", "TSA", "TSA (Law Enforcement) - A locus of U.S. Transportation Security Administration facilities, equipment, or personnel."},
            {"Operations - Law Enforcement Operation", "US Coast Guard", "US Coast Guard (Law Enforcement) - A locus of U.S. Coast Guard facilities, equipment, or personnel."},
            {"Operations - Law Enforcement Operation", "US Marshals Service", "US Marshals Service (Law Enforcement) - A locus of U.S. Marshals Service facilities, equipment, or personnel."},

            {"Operations - Sensor Operation", "Sensor Operation", "Sensor Operation (Theme) - A device that receives and responds to a signal or stimulus."},
            {"Operations - Sensor Operation", "Biological Sensor", "Biological Sensor (Sensor Operation) - A device designed to respond to the presence of one or more biological substances and to transmit a resulting impulse."},
            {"Operations - Sensor Operation", "Chemical Sensor", "Chemical Sensor (Sensor Operation) - A device designed to respond to the presence of one or more chemicals and to transmit a resulting impulse."},
            {"Operations - Sensor Operation", "Intrusion Sensor", "Intrusion Sensor (Sensor Operation) - A device designed to respond to physical penetration of, or attempts to physically penetrate, a protected area or spatial volume and to transmit a resulting impulse."},
            {"Operations - Sensor Operation", "Nuclear Sensor", "Nuclear Sensor (Sensor Operation) - A device designed to respond to one or more decay product(s) of one or more radioactive nuclides and to transmit a resulting impulse."},
            {"Operations - Sensor Operation", "Radiological Sensor", "Radiological Sensor (Sensor Operation) - A device designed to respond to one or more decay product(s) of one or more radioactive nuclides and to transmit a resulting impulse."},
        };

        /// <summary>
        /// Infrastructure symbols, 81 rows at ids 126 through 206, the last block in the id range.
        /// Unlike the other tables, a row's character is not a simple offset: GetSymbol starts at
        /// 36 + i and then steps over a fixed set of codes. Appending a row leaves earlier glyphs
        /// as they are. Inserting or reordering rows changes the glyph of every later row.
        /// </summary>
        private static string[,] _InfrastructuresSymbologyReference = new string[81, 3]
        {
            {"Infrastructures - Agriculture and Food", "Agriculture and Food", "Agriculture and Food Infrastructure (Theme) - Production and retail services of foodstuffs."},
            {"Infrastructures - Agriculture and Food", "Agricultural Laboratories", "Agricultural Laboratories (Agriculture and Food) - Facilities used for scientific research in farming."},
            {"Infrastructures - Agriculture and Food", "Animal Feedlots", "Animal Feedlots (Agriculture and Food) - Area designated for feeding livestock."},
            {"Infrastructures - Agriculture and Food", "Commercial Food Distribution Center", "Commercial Food Distribution Center (Agriculture and Food) - Facilities used for the disbursement of marketable foodstuffs."},
            {"Infrastructures - Agriculture and Food", "Farms Ranches", "Farms Ranches (Agriculture and Food) - A piece of land on which crops or animals are raised." },
            {"Infrastructures - Agriculture and Food", "Food Production Center", "Food Production Center (Agriculture and Food) - The locus where foodstuffs are produced."},
            {"Infrastructures - Agriculture and Food", "Food Retail", "Food Retail (Agriculture and Food) - Facility where foodstuffs are sold for a profit."},
            {"Infrastructures - Agriculture and Food", "Grain Storage", "Grain Storage (Agriculture and Food) - Facility used for the housing of cereal seeds such as corn, wheat, barley, etc." },
            
            {"Infrastructures - Banking Finance and Insurance", "Banking Finance and Insurance Infrastructure", "Banking Finance and Insurance Infrastructure (Theme) - The management of money and other assets and their protection."},
            {"Infrastructures - Banking Finance and Insurance", "ATMs", "ATMs (Banking Finance and Insurance) - An unattended machine commonly located at a bank”s exterior which dispenses money when a personal coded card is inserted." },
            {"Infrastructures - Banking Finance and Insurance", "Banks", "Banks (Banking Finance and Insurance) - A business establishment in which money is kept for saving for commercial purposes or is invested, supplied for loans, or exchanged."},
            {"Infrastructures - Banking Finance and Insurance", "Bullion Storage", "Bullion Storage (Banking Finance and Insurance) - A facility used to deposit and warehouse gold or silver bars or ingots." },
            {"Infrastructures - Banking Finance and Insurance", "Federal Reserve Banks", "Federal Reserve Banks (Banking Finance and Insurance) - One of twelve regional banks that monitor and act as depositories for banks in their region."},
            {"Infrastructures - Banking Finance and Insurance", "Financial Exchanges", "Financial Exchanges (Banking Finance and Insurance) - A marketplace in which shares, options and futures on stocks, bonds, commodities, and indexes are traded."},
            {"Infrastructures - Banking Finance and Insurance", "Financial Services Other", "Financial Services Other (Banking Finance and Insurance) - A business establishment for the provision of financial or monetary related products and services other than a bank. Locations which deal with money management business."},
            
            {"Infrastructures - Commercial Infrastructure", "Commercial Infrastructure", "Commercial Infrastructure (Theme) - The locus of where a business enterprise is undertaken."},
            {"Infrastructures - Commercial Infrastructure", "Chemical Plant", "Chemical Plant (Commercial Infrastructure) - An industrial site where chemical substances and-or compounds are produced."},
            {"Infrastructures - Commercial Infrastructure", "Firearm Manufacturers", "Firearm Manufacturers (Commercial Infrastructure) - The location where hand weapons of explosive force when shot are mass produced."},
            {"Infrastructures - Commercial Infrastructure", "Firearm Retailers", "Firearm Retailers (Commercial Infrastructure) - The location where hand weapons of explosive force when shot are sold."},
            {"Infrastructures - Commercial Infrastructure", "Hazardous Material Production", "Hazardous Material Production (Commercial Infrastructure) - The locus of where hazardous chemicals and-or substances are produced and stored under regulated conditions."},
            {"Infrastructures - Commercial Infrastructure", "Hazardous Material Storage", "Hazardous Material Storage (Commercial Infrastructure) - A storing location for a substance or combination of substances that because of quantity, concentration, physical, chemical, radiological, explosive, or infectious characteristics poses a potential danger to humans and/or the environment."},
            {"Infrastructures - Commercial Infrastructure", "Industrial Site", "Industrial Site (Commercial Infrastructure) - The locus of an industrial facility or facilities used for the commercial production and selling of manufactured goods."},
            {"Infrastructures - Commercial Infrastructure", "Landfill", "Landfill (Commercial Infrastructure) - An area of land or an excavation in which wastes are placed for permanent disposal, and which is not a land application unit, surface impoundment, injection well, or waste pile."},
            {"Infrastructures - Commercial Infrastructure", "Pharmaceutical Manufacturer", "Pharmaceutical Manufacturer (Commercial Infrastructure) - The location where medicinal drugs are mass produced."},
            {"Infrastructures - Commercial Infrastructure", "Superfund Sites NPL", "Superfund Sites NPL (Commercial Infrastructure) - A location in the United States that has been contaminated by hazardous waste and identified by the Environmental Protection Agency as a candidate for clean-up because it poses a risk to human health and-or the environment."},
            {"Infrastructures - Commercial Infrastructure", "Toxic Release Inventory", "Toxic Release Inventory (Commercial Infrastructure) - The location according to a publicly available database of chemical and other toxic waste releases."},
            
            {"Infrastructures - Educational Facilities", "Educational Facilities", "Educational Facilities Infrastructure (Theme) - A building or collection of buildings or places that provides knowledge."},
            {"Infrastructures - Educational Facilities", "College University", "College University (Educational Facilities) - An institution of higher learning offering a course of studies leading to a Bachelor's or Master's or Doctoral degree."},
            {"Infrastructures - Educational Facilities", "Schools", "Schools (Educational Facilities) - A facility for the primary and secondary education of children."},
            
            {"Infrastructures - Energy Facilities", "Energy Facilities Infrastructure", "Energy Facilities Infrastructure (Theme) - A building or collection of buildings and/or places that generates and provides electrical power."},
            {"Infrastructures - Energy Facilities", "Generation Stations", "Generation Stations (Energy Facilities) - A facility equipped with special equipment used for the production of heat or electricity."},
            {"Infrastructures - Energy Facilities", "Natural Gas Facilities", "Natural Gas Facilities (Energy Facilities) - A locus equipped with special equipment used to generate nuclear gas power."},
            {"Infrastructures - Energy Facilities", "Nuclear Facilities", "Nuclear Facilities (Energy Facilities) - A locus equipped with special equipment used to generate nuclear power."},
            {"Infrastructures - Energy Facilities", "Petroleum Facilities", "Petroleum Facilities (Energy Facilities) - A building or place that provides and distributes petroleum gas."},
            {"Infrastructures - Energy Facilities", "Propane Facilities", "Propane Facilities (Energy Facilities) - A building or place that provides and distributes propane gas."},
            
            {"Infrastructures - Government Site", "Government Site Infrastructure", "Government Site Infrastructure (Theme) - The locus of where executive, legislative and-or judicial activities take place in the service of the government."},
            
            {"Infrastructures - Military", "Military Infrastructure", "Military Infrastructure (Theme) - Refers collectively to the four major branches of the United States” armed forces as associated with, or performed by armed services as contrasted with civilians."},
            {"Infrastructures - Military", "Military Armory", "Military Armory (Military) - A military structure where arms and ammunition and other military equipment are manufactured and stored, and also where training is given in the use of arms."},
            {"Infrastructures - Military", "Military Base", "Military Base (Military) - The locus of where military personnel, weapons and supplied are located, and also where attacks and other operations are coordinated and launched."},
            
            {"Infrastructures - Postal Service", "Postal Service Infrastructure", "Postal Service Infrastructure (Theme) - The system whereby letters, messages and other parcels are transmitted and delivered via the post office."},
            {"Infrastructures - Postal Service", "Postal Distribution Center", "Postal Distribution Center (Postal) - A U.S. Postal Service (USPS) facility where mail is sorted and routed."},
            {"Infrastructures - Postal Service", "Post Office", "Post Office (Postal) - A U.S. Postal Service (USPS) facility that directly delivers postal services to the public."},
            
            {"Infrastructures - Public Venues", "Public Venues Infrastructure", "Public Venues Infrastructure (Theme) - An unrestricted place or places and events for a large gathering of people."},
            {"Infrastructures - Public Venues", "Enclosed Facility", "Enclosed Facility (Public Venues) - A roofed facility with walls."},
            {"Infrastructures - Public Venues", "Open Facility", "Open Facility (Public Venues) - An open air facility with or without walls, e.g., stadium, parking lot, etc."},
            {"Infrastructures - Public Venues", "Recreational Area", "Recreational Area (Public Venues) - A place dedicated to the refreshment of strength and spirits after work."},
            {"Infrastructures - Public Venues", "Religious Institution", "Religious Institution (Public Venues) - Any place of worship where religious services are held or prayers said by congregation loyal to a belief."},
            
            {"Infrastructures - Special Needs", "Special Needs Infrastructure", "Special Needs Infrastructure (Theme) - Of or relating to people who have specific needs, as those associated with a disability."},
            {"Infrastructures - Special Needs", "Adult Day Care", "Adult Day Care (Special Needs) - The locus of a non-residential facility that provides supervision and assisted living services to adults, typically during the daylight hours."},
            {"Infrastructures - Special Needs", "Child Day Care", "Child Day Care (Special Needs) - A service involving care for other people's children."},
            {"Infrastructures - Special Needs", "Elder Care", "Elder Care (Special Needs) - The locus of a nursing home or a residential assisted living facility in which full-time care is provided for chronically ill, disabled, and elderly."},
            
            {"Infrastructures - Telecommunications", "Telecommunications Infrastructure", "Telecommunications Infrastructure (Theme) - The electronic systems used in transmitting messages, as by telegraph, cable, telephone, radio, television or computer."},
            {"Infrastructures - Telecommunications", "Telecommunications Facility", "Telecommunications Facility (Telecommunications) - Any facility housing telecommunications equipment, studios, control rooms, or personnel."},
            {"Infrastructures - Telecommunications", "Telecommunications Tower", "Telecommunications Tower (Telecommunications) - A structure typically higher than its diameter and high relative to its surroundings to which telecommunications antennae are affixed."},
            
            {"Infrastructures - Transportation", "Transportation Infrastructure", "Transportation Infrastructure (Theme) - Infrastructure, means of transport, and equipment necessary for the movement of passengers and-or goods."},
            {"Infrastructures - Transportation", "Air Traffic Control Facility", "Air Traffic Control Facility (Transportation) - A facility operated by appropriate authority to promote the safe, orderly and expeditious flow of air traffic."},
            {"Infrastructures - Transportation", "Airport", "Airport (Transportation) - An area of land or other hard surface, excluding water, that is used or intended to be used for the landing and takeoff of aircraft, and includes its buildings and facilities, if any."},
            {"Infrastructures - Transportation", "Bridge", "Bridge (Transportation) - A structure built over a gap to connect and maintain transportation flow between either sides of the gap."},
            {"Infrastructures - Transportation", "Bus Station", "Bus Station (Transportation) - A terminal that serves bus passengers."},
            {"Infrastructures - Transportation", "Ferry Terminal", "Ferry Terminal (Transportation) - The location of a vehicle-carrying and commuter boat line terminus."},
            {"Infrastructures - Transportation", "Helicopter Landing Site", "Helicopter Landing Site (Transportation) - A site within a landing zone that contains one or more points for helicopters to land."},
            {"Infrastructures - Transportation", "Lock", "Lock (Transportation) - An enclosed part of a canal or river equipped with gates for raising or lowering the level of water so that boats and other vessels may pass."},
            {"Infrastructures - Transportation", "Maintenance Facility", "Maintenance Facility (Transportation) - A location where vehicles, machines or any other mechanical devices are serviced for inspection or repair."},
            {"Infrastructures - Transportation", "Port", "Port (Transportation) - A location on a waterway with facilities for loading and unloading ships and other vessels."},
            {"Infrastructures - Transportation", "Rail Station", "Rail Station (Transportation) - A depot where tracked transport vehicles or trains load and-or unload passengers or goods."},
            {"Infrastructures - Transportation", "Rest Stop", "Rest Stop (Transportation) - A roadside facility at which motorists may purchase refreshments, use restrooms and-or acquire area information."},
            {"Infrastructures - Transportation", "Ship Anchorage", "Ship Anchorage (Transportation) - A location suitable for securely anchoring ships and other vessels."},
            {"Infrastructures - Transportation", "Toll Facility", "Toll Facility (Transportation) - A gate or booth at which money is collected before and-or after motorists enter or exit a toll road (turnpike)."},
            {"Infrastructures - Transportation", "Traffic Control Point", "Traffic Control Point (Transportation) - The location of absolute signals controlled by an operator to regulate and maintain transportation flow."},
            {"Infrastructures - Transportation", "Traffic Inspection Facility", "Traffic Inspection Facility (Transportation) - Permanent facility equipped with scales where motor (shipping) vehicles transporting goods on public highways are required to stop and obtain gross vehicle and/or axle weights."},
            {"Infrastructures - Transportation", "Tunnel", "Tunnel (Transportation) - An underground passageway used to connect and maintain transportation flow between a physical or human-built obstruction."},
            
            {"Infrastructures - Water Supply", "Water Supply Infrastructure", "Water Supply Infrastructure (Theme) - The storage, disinfection, filtration and provision of drinking water to the consumer/community by means of pipelines, pumps, water towers, wells and other appurtenances."},
            {"Infrastructures - Water Supply", "Critical Valves", "Critical Valves (Water Supply) - A valve which regulates the speed, flow or pressure of a fluid."},
            {"Infrastructures - Water Supply", "Dam", "Dam (Water Supply) - A barrier constructed across a waterway to control the flow or raise the level of water."},
            {"Infrastructures - Water Supply", "Discharge Outfall", "Discharge Outfall (Water Supply) - The volume of effluent that is released into receiving waters at a given location and within a given period of time."},
            {"Infrastructures - Water Supply", "Ground Well", "Ground Well (Water Supply) - An artificial excavation drilled into the ground for the purposes of withdrawing water from the underground aquifers."},
            {"Infrastructures - Water Supply", "Pumping Station", "Pumping Station (Water Supply) - Facility that lifts water up and over hills."},
            {"Infrastructures - Water Supply", "Reservoir", "Reservoir (Water Supply) - An off-steam water storage facility that is filled with water pumped from a river or stream."},
            {"Infrastructures - Water Supply", "Storage Tower", "Storage Tower (Water Supply) - A large (usually metallic) container for holding gases or liquids."},
            {"Infrastructures - Water Supply", "Surface Water Intake", "Surface Water Intake (Water Supply) - A pipe through which wastewater is transferred directly to another site."},
            {"Infrastructures - Water Supply", "Water Treatment Facility", "Water Treatment Facility (Water Supply) - A place designed to receive the wastewater from domestic sources and to remove materials that damage water quality and threaten public health and safety when discharged into receiving streams or bodies of water."}
            };

        #endregion

        #region Members

        /// <summary>
        /// Position in the flat 0 to Count - 1 range. A value of -1 means before the first item,
        /// the state after construction and after Reset, so the next MoveNext produces id 0.
        /// </summary>
        private int currentId = -1;

        /// <summary>
        /// Fonts for the four glyph tables, in static fields shared by all instances. The instance
        /// constructor assigns them, so every new enumerator replaces them with new Font objects.
        /// The static GetSymbol reads whatever the latest construction stored, and it pairs each
        /// table with its own field.
        /// </summary>
        private static Font fontSet_ERS_Incidents;
        private static Font fontSet_ERS_NaturalEvents;
        private static Font fontSet_ERS_Operations;
        private static Font fontSet_ERS_Infrastructures;



        #endregion

        #region Constructors

        /// <summary>
        /// Creates the four fonts at size 24. GetSymbol reads these static fields, so this has to
        /// run before any table glyph is built. That holds because GetSymbol is only reached
        /// through MoveNext on an instance.
        /// </summary>
        public HSSymbolLibraryEnumerator()
        {
            //initialize fonts
            try
            {
                // Fonts are looked up by family name string. The character codes chosen in
                // GetSymbol are drawn in whatever font each name resolves to, so a row's glyph
                // depends on both its code and the font here. The glyph layers add their own Scale
                // of 1.4 on top of this size.
                fontSet_ERS_Incidents = new Font("ERS v2 Incidents", 24);
                fontSet_ERS_NaturalEvents = new Font("ERS v2 Natural Events", 24);
                fontSet_ERS_Operations = new Font("ERS v2 Operations Stage 01", 24);
                fontSet_ERS_Infrastructures = new Font("ERS v2 Infrastructures Stage 01", 24);
            }
            catch (Exception exc)
            {
                // A failure in any of the four constructions is rethrown as one
                // ApplicationException with the original as its inner exception, so the exception
                // type alone does not say which font failed. Fields assigned before the failing
                // line keep their new values.
                throw new ApplicationException("Error setting ERS font set", exc);
            }
        }

        #endregion


        #region Overridden Members

        /// <summary>
        /// Advances through point symbols using currentId. For any other symbol type the base
        /// enumerator does the work instead.
        /// </summary>
        public override bool MoveNext()
        {
            // SymbolType comes from the base class. Only an exact match with typeof(SymbolPoint)
            // takes this path; any other Type value goes to base.MoveNext.
            if (SymbolType == typeof(SymbolPoint))
            {
                // Stops once the last id, Count - 1 = 206, has been produced. Starting from -1,
                // this check passes 207 times. After that currentId stays at 206, so further calls
                // keep returning false until Reset.
                if (currentId >= Count - 1)
                {
                    return false;
                }

                // The index is raised before the item is built, so currentId always names the item
                // that has just become current.
                currentId++;

                // Builds the item for this id and stores it as the base class's current item.
                // GetSymbol throws for ids outside 0 to 206, and the bound check above keeps the
                // id inside that range.
                SetCurrentSymbolLibraryItem(GetSymbol(currentId));

                return true;
            }

            // Non-point symbol types use the base class's own enumeration, which does not read or
            // change currentId.
            return base.MoveNext();
        }


        /// <summary>
        /// Rewinds with the same SymbolType split as MoveNext, so each path resets only the state
        /// it uses.
        /// </summary>
        public override void Reset()
        {
            // The same exact type comparison as in MoveNext, so both methods always take the same
            // branch for a given SymbolType.
            if (SymbolType == typeof(SymbolPoint))
            {
                // Back to the before-first position, so the next MoveNext builds id 0 again. This
                // branch does not call into the base class.
                currentId = -1;
            }
            else
            {
                // Other symbol types reset the base enumerator. currentId is left unchanged
                // because it is not used on that path.
                base.Reset();
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Total number of point symbols: the 9 pushpins plus the row counts of the four tables, 9
        /// + 48 + 25 + 44 + 81 = 207. It is computed from the tables on every read, so it follows
        /// any change to their sizes. It returns the same value whatever SymbolType is set.
        /// </summary>
        public override int Count
        {
            get
            {
                // GetLength(0) is the row count of each two-dimensional table. The second
                // dimension, the three columns, does not enter the count.
                return numGenericSymbols
                    + _IncidentsSymbologyReference.GetLength(0)
                    + _NaturalEventsSymbologyReference.GetLength(0)
                    + _OperationsSymbologyReference.GetLength(0)
                    + _InfrastructuresSymbologyReference.GetLength(0);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Maps a flat id to a library item. Ids 0 to 8 are pushpins. Larger ids are located by
        /// subtracting each table's row count in turn until the remainder falls inside a table. Any
        /// id below 0, or 207 and above, fails every range check and reaches the exception at the
        /// end.
        /// </summary>
        private static SymbolLibraryItem GetSymbol(int id)
        {
            SymbolLibraryItem item;

            // The nine pushpin cases form a 3 by 3 grid: id / 3 picks Pushpin1, Pushpin2 or
            // Pushpin3, and id % 3 picks red, green or blue. For example, id 5 gives Pushpin2 in
            // blue.
            switch (id)
            {
                // Each pushpin case takes the item from a SymbolLibraryPoint property and sets
                // BrushColor on its Symbol. The cast requires that Symbol to be a SymbolPoint; any
                // other type would throw InvalidCastException.
                case 0:
                    // Pushpin
                    item = SymbolLibraryPoint.Pushpin1;
                    ((SymbolPoint)item.Symbol).BrushColor = Color.Red;
                    return item;
                case 1:
                    item = SymbolLibraryPoint.Pushpin1;
                    ((SymbolPoint)item.Symbol).BrushColor = Color.Green;
                    return item;
                case 2:
                    item = SymbolLibraryPoint.Pushpin1;
                    ((SymbolPoint)item.Symbol).BrushColor = Color.Blue;
                    return item;
                // Ids 3 to 5 repeat the red, green, blue order with the second pushpin shape.
                case 3:
                    // Pushpin2
                    item = SymbolLibraryPoint.Pushpin2;
                    ((SymbolPoint)item.Symbol).BrushColor = Color.Red;
                    return item;
                case 4:
                    item = SymbolLibraryPoint.Pushpin2;
                    ((SymbolPoint)item.Symbol).BrushColor = Color.Green;
                    return item;
                case 5:
                    item = SymbolLibraryPoint.Pushpin2;
                    ((SymbolPoint)item.Symbol).BrushColor = Color.Blue;
                    return item;
                // Ids 6 to 8 use the third shape. Id 8 is the last pushpin, which matches
                // numGenericSymbols = 9.
                case 6:
                    // Pushpin3
                    item = SymbolLibraryPoint.Pushpin3;
                    ((SymbolPoint)item.Symbol).BrushColor = Color.Red;
                    return item;
                case 7:
                    item = SymbolLibraryPoint.Pushpin3;
                    ((SymbolPoint)item.Symbol).BrushColor = Color.Green;
                    return item;
                case 8:
                    item = SymbolLibraryPoint.Pushpin3;
                    ((SymbolPoint)item.Symbol).BrushColor = Color.Blue;
                    return item;
                // Every id from 9 up lands here. It is checked against the four tables in a fixed
                // order: Incidents, Natural Events, Operations, Infrastructures.
                default:
                    // A new item is created on each call and filled from whichever table the id
                    // falls in. If no table matches, it is discarded when the exception is thrown.
                    item = new SymbolLibraryItem();

                    // Offset into the table sequence: id 9 gives 0, the first incident row. A
                    // negative id gives a negative offset, which only grows more negative with
                    // each subtraction below and so fails every check.
                    int currentListId = id - numGenericSymbols;
                    // Both bounds are tested because a negative offset can reach this point.
                    // Offsets 0 to 47 are incidents, ids 9 to 56.
                    if (currentListId >= 0 && currentListId < _IncidentsSymbologyReference.GetLength(0))
                    {
                        // Columns 0, 1 and 2 of the matched row supply the item's group, name and
                        // description.
                        item.Group = _IncidentsSymbologyReference[currentListId, 0];
                        item.Name = _IncidentsSymbologyReference[currentListId, 1];
                        item.Description = _IncidentsSymbologyReference[currentListId, 2];

                        // The symbol is two stacked character layers in the incidents font: a
                        // background glyph and a row-specific front glyph, both at scale 1.4 so
                        // they line up.
                        SymbolPointCharacter backInBracket = new SymbolPointCharacter();
                        // Incidents draw a white background under a black front glyph. The Natural
                        // Events branch reverses these two colors.
                        backInBracket.DrawBrush = new SolidBrush(Color.White);
                        backInBracket.Font = fontSet_ERS_Incidents;
                        // Every row in all four tables uses the same background character, code
                        // 33; only the front character changes from row to row.
                        backInBracket.Char = (char)33; //!
                        backInBracket.Scale = 1.4;

                        // Front layer carrying the glyph that identifies this row.
                        SymbolPointCharacter frontInBracket = new SymbolPointCharacter();
                        frontInBracket.DrawBrush = new SolidBrush(Color.Black);
                        frontInBracket.Font = fontSet_ERS_Incidents;
                        // Offsets 0 to 25 give codes 65 to 90. From 26 on the code jumps to 97 +
                        // offset - 26, so offset 26 gives 97 and offset 47, the last incident,
                        // gives 118. The comparison is evaluated before the conditional, and the
                        // cast applies to whichever int is chosen.
                        frontInBracket.Char = (char)(65 + currentListId > 90 ? 97 + currentListId - 25 - 1 : 65 + currentListId);
                        frontInBracket.Scale = 1.4;
                        // Locked is set on the front layer only; the background layer keeps its
                        // default value.
                        frontInBracket.Locked = true;

                        // The stack keeps its layers in the order added, background first and
                        // front second, and draws them with a black pen. It becomes the item's
                        // Symbol.
                        SymbolPointStack csymbol = new SymbolPointStack();
                        csymbol.PenColor = Color.Black;
                        csymbol.Symbols.Add(backInBracket);
                        csymbol.Symbols.Add(frontInBracket);
                        item.Symbol = csymbol;

                        // Returns as soon as a table matches, so the later tables are never
                        // checked for this id.
                        return item;
                    }

                    // Moves the offset past the 48 incident rows. Example: id 60 gives 51, then 3,
                    // the fourth natural event row, Landslide.
                    currentListId -= _IncidentsSymbologyReference.GetLength(0);
                    // Offsets 0 to 24 here correspond to ids 57 to 81.
                    if (currentListId >= 0 && currentListId < _NaturalEventsSymbologyReference.GetLength(0))
                    {
                        item.Group = _NaturalEventsSymbologyReference[currentListId, 0];
                        item.Name = _NaturalEventsSymbologyReference[currentListId, 1];
                        item.Description = _NaturalEventsSymbologyReference[currentListId, 2];

                        SymbolPointCharacter backInBracket = new SymbolPointCharacter();
                        // Black background and white front glyph: the reverse of the other three
                        // tables.
                        backInBracket.DrawBrush = new SolidBrush(Color.Black);
                        backInBracket.Font = fontSet_ERS_NaturalEvents;
                        backInBracket.Char = (char)33; //!
                        backInBracket.Scale = 1.4;

                        SymbolPointCharacter frontInBracket = new SymbolPointCharacter();
                        frontInBracket.DrawBrush = new SolidBrush(Color.White);
                        frontInBracket.Font = fontSet_ERS_NaturalEvents;
                        // Plain 65 + offset, so Landslide at offset 3 draws code 68. There is no
                        // second range here, so all 25 rows fall in codes 65 to 89.
                        frontInBracket.Char = (char)(65 + currentListId);
                        frontInBracket.Scale = 1.4;
                        frontInBracket.Locked = true;

                        SymbolPointStack csymbol = new SymbolPointStack();
                        csymbol.PenColor = Color.Black;
                        csymbol.Symbols.Add(backInBracket);
                        csymbol.Symbols.Add(frontInBracket);
                        item.Symbol = csymbol;

                        return item;
                    }

                    // Skips the 25 natural event rows, so id 82 gives offset 0, the first
                    // operations row.
                    currentListId -= _NaturalEventsSymbologyReference.GetLength(0);
                    // Offsets 0 to 43 here correspond to ids 82 to 125.
                    if (currentListId >= 0 && currentListId < _OperationsSymbologyReference.GetLength(0))
                    {
                        item.Group = _OperationsSymbologyReference[currentListId, 0];
                        item.Name = _OperationsSymbologyReference[currentListId, 1];
                        item.Description = _OperationsSymbologyReference[currentListId, 2];

                        SymbolPointCharacter backInBracket = new SymbolPointCharacter();
                        // Same white-behind-black layering as the incidents, using the operations
                        // font.
                        backInBracket.DrawBrush = new SolidBrush(Color.White);
                        backInBracket.Font = fontSet_ERS_Operations;
                        backInBracket.Char = (char)33; //!
                        backInBracket.Scale = 1.4;

                        SymbolPointCharacter frontInBracket = new SymbolPointCharacter();
                        frontInBracket.DrawBrush = new SolidBrush(Color.Black);
                        frontInBracket.Font = fontSet_ERS_Operations;
                        // Same two-range mapping as the incidents. Offset 24, Fire Station, draws
                        // 89, and offset 43, US Marshals Service... no, offset 43 is Radiological
                        // Sensor, the last row, and it draws 97 + 43 - 26 = 114.
                        frontInBracket.Char = (char)(65 + currentListId > 90 ? 97 + currentListId - 25 - 1 : 65 + currentListId);
                        frontInBracket.Scale = 1.4;
                        frontInBracket.Locked = true;

                        SymbolPointStack csymbol = new SymbolPointStack();
                        csymbol.PenColor = Color.Black;
                        csymbol.Symbols.Add(backInBracket);
                        csymbol.Symbols.Add(frontInBracket);
                        item.Symbol = csymbol;

                        return item;
                    }

                    // Skips the 44 operations rows, so id 126 gives offset 0.
                    currentListId -= _OperationsSymbologyReference.GetLength(0);
                    // Offsets 0 to 80 here correspond to ids 126 to 206, the last valid range.
                    if (currentListId >= 0 && currentListId < _InfrastructuresSymbologyReference.GetLength(0))
                    {
                        item.Group = _InfrastructuresSymbologyReference[currentListId, 0];
                        item.Name = _InfrastructuresSymbologyReference[currentListId, 1];
                        item.Description = _InfrastructuresSymbologyReference[currentListId, 2];

                        SymbolPointCharacter backInBracket = new SymbolPointCharacter();
                        // White background under a black front glyph, both in the infrastructures
                        // font.
                        backInBracket.DrawBrush = new SolidBrush(Color.White);
                        backInBracket.Font = fontSet_ERS_Infrastructures;
                        backInBracket.Char = (char)33; //!
                        backInBracket.Scale = 1.4;

                        SymbolPointCharacter frontInBracket = new SymbolPointCharacter();
                        frontInBracket.DrawBrush = new SolidBrush(Color.Black);
                        frontInBracket.Font = fontSet_ERS_Infrastructures;
                        // The front code starts at 36 + offset, and the checks that follow push it
                        // past certain codes. The checks run in ascending order, and each one
                        // compares the value already raised by the earlier ones, so one step can
                        // trigger the next. For example, offset 24 starts at 60, becomes 61 at the
                        // 39 check, 62 at the 60 check and 63 at the 62 check.
                        char fChar = (char)(36 + currentListId); //$ - m characters organized sequentially
                        //get around drawing turned off symbol so start at $ and jump (x)by jumpsto get to correct positions
                        //Done by hand didn't come up with a very good math solution
                        if (fChar >= 39) //$%&'()*+,-./0...
                            fChar += (char)1; //%&'()*+,-./0...
                        // Each check, including the one at 39 just above, adds to every value at
                        // or above its threshold. As a result, codes 39, 60, 62, 82, 84, 88, 89,
                        // 92, 95 and 124 are never produced, and the 81 rows use the remaining 81
                        // codes from 36 through 126. Example at this check: offset 23 starts at
                        // 59, becomes 60 at the first check, then 61 here.
                        if (fChar >= 60) // % & '     (       ) * + , - . / 0...
                            fChar += (char)1; //% & '    (       )        * + , - ./ 0...
                        // The threshold is compared with the already raised value. Offset 22 ends
                        // at 59 and offset 23 at 61, so code 62 is reached only by offset 24,
                        // which moves on to 63.
                        if (fChar >= 62) // % & '     (       )        * + , - .   / 0...
                            fChar += (char)1; //% & '    (       )                * + , - .  / 0...
                        // Skips 82. Offset 42 starts at 78 and ends at 81. Offset 43 starts at 79,
                        // reaches 82 through the three earlier checks, and becomes 83 here.
                        if (fChar >= 82) // % & '     (       )                *        + ,      - .   / 0...
                            fChar += (char)1; //% & '     (       )                 *         + , - .   / 0...
                        // Skips 84. Offset 43 ends at 83. Offset 44 starts at 80, reaches 84 after
                        // the 82 check, and becomes 85 here.
                        if (fChar >= 84) // % & '     (       )                 *        + ,      -   .  / 0...
                            fChar += (char)1; //% & '     (       )                  *        + , - .   / 0...
                        // The only check that adds 2, so both 88 and 89 are skipped. Offset 46
                        // starts at 82 and ends at 87. Offset 47 starts at 83, reaches 88 through
                        // the five earlier checks, and becomes 90.
                        if (fChar >= 88) // % &  '      (       )                  *   +   , - .   / 0...
                            fChar += (char)2; //% & '     (       )                  *   ,  - .   / 0...
                        // Skips 92. Offset 48 ends at 91. Offset 49 starts at 85, reaches 92 after
                        // the 88 check, and becomes 93.
                        if (fChar >= 92) // % &  '      (       )                  *   ,  - .   /   0...
                            fChar += (char)1; //% & '     (       )                  *   ,  - .   /  0...
                        // Skips 95. Offset 50 starts at 86 and ends at 94. Offset 51 starts at 87,
                        // reaches 95 after the 92 check, and becomes 96.
                        if (fChar >= 95) // % &  '      (       )                  *   ,  - .     /  0...
                            fChar += (char)1; //% & '     (       )                  *   ,  - .    /  0...
                        // Skips 124. Offset 78 starts at 114 and ends at 123, and offset 79 starts
                        // at 115 and becomes 125. The last row, offset 80, starts at 116 and ends
                        // at 126, the highest code any row uses.
                        if (fChar >= 124) // % &  '      (       )                  *   ,  - . _      / 0_
                            fChar += (char)1; //% & '     (       )                  *   ,  - . _       /  0_

                        // The adjusted code is assigned here, after every threshold check, so the
                        // front glyph depends on all the checks above.
                        frontInBracket.Char = fChar;
                        frontInBracket.Scale = 1.4;
                        frontInBracket.Locked = true;

                        // Same stack layout as the other tables: background added first, front
                        // second, black pen.
                        SymbolPointStack csymbol = new SymbolPointStack();
                        csymbol.PenColor = Color.Black;
                        csymbol.Symbols.Add(backInBracket);
                        csymbol.Symbols.Add(frontInBracket);
                        item.Symbol = csymbol;

                        // Last table matched; any id beyond this range falls through to the
                        // exception.
                        return item;
                    }
                    // Reached for ids below 0, or 207 and above, once all four range checks fail.
                    // MoveNext never asks for such an id because it stops at Count - 1.
                    throw new Exception("Symbol not found");
            }
        }
        #endregion
    }

}
