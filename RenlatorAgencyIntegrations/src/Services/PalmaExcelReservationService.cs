/*
 * Reads guest rows from a spreadsheet file through OLE DB and turns them into ReservationDto
 * objects, one per voucher, each holding its rooms and customers. GetReservations first builds a
 * flat ReservationImport list. It then gives each row a room group and a negative RecId, and
 * groups the rows back into rooms. Hotels, rooms, boards, operators and airports are mapped
 * through the lookup lists cached on Defination. SaveReservation takes one such reservation and
 * checks each room through Validate, which calls MapingControl and, for rooms not yet validated,
 * looks up contracts and prices. It then adds, rejects or cancels each room and saves only if no
 * room failed. Config must run before GetReservations, because that method reads _config.
 */
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Integrations.Configs;
using Renlator.Agency.Integrations.Contracts;
using Renlator.Agency.WebApiClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Microsoft.Win32;
using IIntegrationConfig = Renlator.Agency.Data.IIntegrationConfig;

namespace Renlator.Agency.Integrations.Services
{
    /// <summary>
    /// Besides _config, the state this service uses is TextReservations, which GetReservations
    /// rebuilds on every call, and the shared Defination caches, which both public flows read and
    /// fill on demand.
    /// </summary>
    class PalmaExcelReservationService : ReservationService
    {
        /// <summary>
        /// Set only by Config. It stays null after the one-argument and parameterless constructors
        /// until Config is called, and GetReservations dereferences it at once.
        /// </summary>
        private PalmaExcelIntegrationConfig _config;
        public PalmaExcelReservationService(RestClient client,
                                           IIntegrationConfig config)
            : base(client, config)
        {
            // Runs after the base constructor, so _config is ready as soon as this overload
            // returns.
            this.Config(config);
        }
        /// <summary>
        /// Leaves _config unset; Config has to be called before reading reservations.
        /// </summary>
        public PalmaExcelReservationService(RestClient client) : base(client) { }

        public PalmaExcelReservationService() { }
        public override void Config(IIntegrationConfig config)
        {
            // A direct cast: a config of any other type throws InvalidCastException, while a null
            // config is stored as null.
            this._config = (PalmaExcelIntegrationConfig)config;
        }
        /// <summary>
        /// Builds and returns an empty WebMessage and leaves res unchanged.
        /// </summary>
        public override WebMessage ChangeReservationStatus(ReservationDto res)
        {
            var result = new WebMessage();
            return result;
        }
        public override List<ReservationDto> GetReservations()
        {
            string filePath = _config.FilePath;
            // Fetched once and kept on Defination for later calls. If no authority has FormName
            // "Reservations", it stays null, and the RecId reads further down then throw.
            if (Defination.Authority == null)
            {
                Defination.Authority = _client.GetAuthoritylist().FirstOrDefault(r => r.FormName == "Reservations");
            }
            List<ReservationDto> result = new List<ReservationDto>();
            // Reset on each call so that rows from an earlier file never mix into this read.
            TextReservations = new List<ReservationImport>();

            DataTable dt = new DataTable();
            string header1 = true ? "Yes" : "No";

            string connectionString;

            // Uses the ACE provider with Excel 12.0 properties when its class key is registered
            // under HKEY_CLASSES_ROOT, and otherwise falls back to Jet 4.0 with Excel 8.0. HDR=Yes
            // turns the sheet's first row into column names, so data starts on the second row.
            // IMEX=1 makes the provider read mixed-type columns as text.
            if (Registry.ClassesRoot.OpenSubKey("Microsoft.ACE.OLEDB.12.0") != null)
            {
                connectionString = String.Format(
                                        "Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0;" + @"HDR={1};IMEX=1""",
                                        filePath, header1);
            }
            else
            {
                connectionString = String.Format(
                                      "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=\"Excel 8.0;" + @"HDR={1};IMEX=0""",
                                      filePath, header1);
            }

            var connection = new OleDbConnection(connectionString);

            try
            {
                // Any failure to open, such as a missing file or no provider, returns the empty
                // list. The caller then sees the same result as for a sheet with no rows.
                connection.Open();
            }
            catch { return result; }

            // Lists the workbook's tables. Rows[0] is the first table the provider reports, and it
            // throws if the workbook has none.
            DataTable dt1 = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
            var firstSheetRow = dt1.Rows[0];
            string dt1_Rows = firstSheetRow["TABLE_NAME"].ToString();

            // When that table name ends with "_", nothing is read: dt stays empty and the method
            // returns an empty list.
            if (!dt1_Rows.EndsWith("_"))
            {

                string query = $"SELECT  * FROM [{dt1_Rows}]";
                var adapter = new OleDbDataAdapter(query, connection);
                dt.Locale = System.Globalization.CultureInfo.CurrentCulture;
                adapter.Fill(dt);
            }
            connection.Close();
            // One instance is filled per accepted row, and a fresh one is made only after it is
            // added at the end of the row.
            ReservationImport item = new ReservationImport();
            // siraNo numbers the accepted rows from 1. kacinciKisi is the guest's position within
            // the current room. lastOdaTipi carries the room type down to guests whose own row has
            // none.
            int siraNo = 1;
            int kacinciKisi = 1;
            string lastOdaTipi = "";
            foreach (DataRow row in dt.Rows)
            {
                // Skips rows with an empty title cell (column 1) and rows whose first cell is the
                // literal "Row".
                if (!string.IsNullOrEmpty(row[1].ToString()) && row[0].ToString() != "Row")
                {
                    // Column layout used below: 1 title, 2 name, 3 birth date, 4 stay, 5 hotel
                    // code, 6 room-start marker, 7 room type, 8 board, 9 voucher.
                    item.SiraNo = siraNo++;
                    item.VoucherNumber = row[9].ToString();
                    item.RecId = 0;
                    item.ReservationRecId = 0;
                    item.Turu = "Yeni";
                    item.AccomAdultPax = 0;
                    item.AccomChildCount = 0;
                    // The stay cell holds check-in and check-out joined by '-'. Each part is
                    // parsed with the current culture, and a part that fails to parse throws and
                    // ends the whole read.
                    string[] stay = row[4].ToString().Split('-');
                    item.CheckInDate = Convert.ToDateTime(stay[0]);
                    item.CheckOutDate = Convert.ToDateTime(stay[1]);
                    item.OpOtelKodu = row[5].ToString();
                    item.OdaSayisi = 1;
                    item.OpPansiyonTipi = row[8].ToString();
                    // Resolved again for every row from the cached operator list. It is null when
                    // no operator has the configured OperatorId.
                    item.TextOperatorCode = Defination.Operators.Where(p => p.RecId == _config.OperatorId).Select(s => s.OperatorCode).FirstOrDefault();
                    item.OperatorId = _config.OperatorId;
                    item.SatisTarihi = DateTime.Today;
                    // A non-empty column 6 starts a new room. Example: markers "x", "", "", "x"
                    // give positions 1, 2, 3, 1. The room type is read from column 7 only on
                    // position-1 rows, so rows 2 and 3 reuse the room type of row 1.
                    if (!string.IsNullOrEmpty(row[6].ToString()))
                        kacinciKisi = 1;
                    if (kacinciKisi == 1)
                    {
                        lastOdaTipi = row[7].ToString();
                    }
                    item.OpOdaTipi = lastOdaTipi;
                    item.OdadakiKacinciKisi = kacinciKisi;
                    kacinciKisi++;
                    #region title
                    string title = row[1].ToString();
                    // Only these spellings are mapped, to "Mr", "Mrs", "Chd" and "Inf". Any other
                    // title leaves Unvan unset on the fresh item, and the row is then counted as
                    // neither adult, child nor baby.
                    if (title == "MR" || title == "Mr")
                    {
                        item.Unvan = "Mr";
                    }
                    else if (title == "MRS" || title == "Mrs")
                    {
                        item.Unvan = "Mrs";
                    }
                    else if (title == "CHD" || title == "Chd")
                    {
                        item.Unvan = "Chd";
                    }
                    if (title == "INF" || title == "Inf")
                    {
                        item.Unvan = "Inf";
                    }

                    #endregion
                    #region adSoyad
                    // The first space-separated token is the surname and the remaining tokens form
                    // the first name. Example: "DOE JOHN PAUL" gives Soyadi "DOE" and Adi "JOHN
                    // PAUL". A single token leaves Adi empty.
                    string[] names = row[2].ToString().Split(' ');

                    item.Adi = "";
                    for (int i = 1; i < names.Length; i++)
                    {
                        item.Adi += names[i] + " ";
                    }
                    item.Adi = item.Adi.TrimEnd();
                    item.Soyadi = names[0];
                    #endregion
                    #region BirthDate
                    try
                    {
                        // An empty or unparseable birth date becomes null, and the row is kept.
                        item.BirthDate = Convert.ToDateTime(row[3]);

                    }
                    catch { 
                        item.BirthDate = null;
                    }
                    #endregion
                    #region Flights
                    // The sheet carries no flight or transfer data, so placeholders are stored.
                    // "???" is the value the airport and region lookups later search for.
                    item.Transfer = "";
                    item.TrType = "";
                    item.GidisHavaalaniKodu = "???";
                    item.GidisUcakKodu = "???";
                    item.GidisUcusSaati = "";
                    item.DonusHavaalaniKodu = "???";
                    item.DonusUcagiKodu = "???";
                    item.varisHavaalaniKodu = "???";
                    item.VarisUcusSaati = "";
                    item.KalkisHavaalani = "???";
                    item.PassaportNo = "";
                    item.VoucherRemark = "";
                    #endregion
                    TextReservations.Add(item);

                    // A new instance is needed here, or the next row would overwrite the object
                    // just added.
                    item = new ReservationImport();
                }
            }
            // Sorting brings rows of the same voucher together for the grouping pass. OrderBy is
            // stable, so file order, and with it guest positions, is kept inside a voucher.
            TextReservations = TextReservations.OrderBy(p => p.VoucherNumber).ToList();
            // groupid counts rooms across all vouchers. minId starts at int.MinValue and only
            // moves up, so the temporary ids it hands out stay negative and distinct for any
            // realistic row count.
            int groupid = 0;
            string lastvoucher = "";
            int? lastKacinci = 0;
            int minId = int.MinValue;
            foreach (var cl in TextReservations)
            {
                // A voucher change always starts a new room and resets the position tracking.
                if (cl.VoucherNumber != lastvoucher && lastvoucher != "")
                {
                    groupid++;
                    minId++;
                    lastKacinci = 0;
                }
                // A new room also starts when a position repeats or drops. Trace for voucher A
                // with positions 1, 2, 1 and voucher B with position 1: the groups come out as 0,
                // 0, 1, then 2, because the voucher change raises the count and the following fark
                // of 1 does not.
                if (lastKacinci == cl.OdadakiKacinciKisi)
                {
                    groupid++;
                    minId++;
                }
                else
                {
                    var fark = cl.OdadakiKacinciKisi - lastKacinci;
                    if (fark < 0)
                    {
                        groupid++;
                        minId++;
                    }
                }


                // Only positions 1 to 299 are assigned. Every guest of a room then gets the same
                // GroupId and a RecId equal to that room's minId.
                for (int j = 1; j < 300; j++)
                {
                    if (cl.OdadakiKacinciKisi == j)
                    {
                        lastKacinci = cl.OdadakiKacinciKisi;
                        cl.GroupId = groupid;
                        cl.RecId = minId;
                        break;
                    }
                }

                lastvoucher = cl.VoucherNumber;
            }
            // Yields each distinct voucher once, in the sorted order.
            var gruplandirilmisOdalar = TextReservations.GroupBy(cl => new { cl.VoucherNumber }).Select(g => new { g.Key.VoucherNumber }).ToList();
            foreach (var voucherItem in gruplandirilmisOdalar)
            {
                var reservation = new ReservationDto
                {
                    Voucher = voucherItem.VoucherNumber
                };
                // Groups one voucher's rows by every room-level field, including GroupId and
                // RecId, so each group is one room. Rows of one room that differ in any key field,
                // for example the hotel code, become separate rooms. TrType is always "" here, so
                // the "TR" filter excludes nothing.
                var otelRez = TextReservations.Where(cl => cl.VoucherNumber == voucherItem.VoucherNumber && cl.TrType != "TR").GroupBy(cl => new { cl.SatisTarihi, cl.CheckInDate, cl.CheckOutDate, cl.VoucherNumber, cl.GecelemeSayisi, cl.OdaSayisi, cl.Opsiyonlu, cl.CancelReservation, cl.OpOdaTipi, cl.OpOtelKodu, cl.OpPansiyonTipi, cl.OperatorId, cl.TextOperatorCode, cl.GroupId, cl.VoucherRemark, cl.Turu, cl.AccomType, cl.AccomAdultPax, cl.AccomChildCount, cl.confirmed, cl.CancelDate, cl.RecId, cl.Passive }).Select(g => new { g.Key.SatisTarihi, g.Key.CheckInDate, g.Key.CheckOutDate, g.Key.VoucherNumber, g.Key.GecelemeSayisi, g.Key.OdaSayisi, g.Key.Opsiyonlu, g.Key.CancelReservation, g.Key.OpOdaTipi, g.Key.OpPansiyonTipi, g.Key.OpOtelKodu, g.Key.OperatorId, g.Key.TextOperatorCode, g.Key.GroupId, g.Key.VoucherRemark, g.Key.Turu, g.Key.AccomType, g.Key.AccomAdultPax, g.Key.AccomChildCount, g.Key.confirmed, g.Key.CancelDate, g.Key.RecId, g.Key.Passive }).ToList();
                foreach (var rez in otelRez)
                {
                    var op = Defination.Operators.Where(p => p.RecId == rez.OperatorId).FirstOrDefault();

                    var room = new ReservationDetailDto
                    {
                        Voucher = voucherItem.VoucherNumber
                    };
                    room.Operator = op == null ? "" : op.OperatorCode;
                    room.HotelName = rez.OpOtelKodu;
                    // Both dates are always set by the reader, so .Value does not meet a null
                    // here.
                    room.CheckinDate = rez.CheckInDate.Value;
                    room.CheckoutDate = rez.CheckOutDate.Value;
                    room.Board = rez.OpPansiyonTipi;
                    room.RoomName = rez.OpOdaTipi;
                    // ReservationType is 3 only when the row is flagged CancelReservation, and 1
                    // otherwise.
                    room.ReservationType = rez.CancelReservation ? 3 : 1;
                    room.RecId = rez.RecId.GetValueOrDefault();
                    room.SaleDate = Convert.ToDateTime(rez.SatisTarihi);
                    room.IsOption = rez.Opsiyonlu == 1 ? true : false;
                    // A room count of 0 is sent as 1.
                    room.RoomNumber = rez.OdaSayisi == 0 ? 1 : rez.OdaSayisi;
                    room.ReservationRemark = rez.VoucherRemark;

                    // Collects the guests of this room by matching the room's key fields. Null
                    // flight fields fall back to "???", "00:00" or the stay dates.
                    var guests = TextReservations
                        .Where(cl =>
                                    cl.VoucherNumber == voucherItem.VoucherNumber &&
                                    cl.CheckInDate == rez.CheckInDate &&
                                    cl.CheckOutDate == rez.CheckOutDate &&
                                    cl.OpOtelKodu == rez.OpOtelKodu &&
                                    cl.OpPansiyonTipi == rez.OpPansiyonTipi &&
                                    cl.OpOdaTipi == rez.OpOdaTipi &&
                                    cl.GroupId == rez.GroupId &&
                                    cl.AccomAdultPax == rez.AccomAdultPax &&
                                    cl.AccomChildCount == rez.AccomChildCount &&
                                    cl.AccomType == rez.AccomType &&
                                    cl.CancelDate == rez.CancelDate &&
                                    cl.confirmed == rez.confirmed)
                        .ToList()
                        .Select(cl =>
                        new
                        {
                            cl.ImportType,
                            FirstName = cl.Adi,
                            LastName = cl.Soyadi,
                            cl.BirthDate,
                            Titler = cl.Unvan,
                            Age = (short)cl.Yasi.GetValueOrDefault(),
                            DonusHavaalaniKodu = cl.DonusHavaalaniKodu ?? "???",
                            DonusUcagiKodu = cl.DonusUcagiKodu ?? "???",
                            DonusUcusTarihi = cl.DonusUcusTarihi ?? cl.CheckOutDate,
                            GidisHavaalaniKodu = cl.GidisHavaalaniKodu ?? "???",
                            GidisUcakKodu = cl.GidisUcakKodu ?? "???",
                            GidisUcusSaati = cl.GidisUcusSaati ?? "00:00",
                            GidisUcusTarihi = cl.GidisUcusTarihi ?? cl.CheckInDate,
                            KalkisHavaalani = cl.KalkisHavaalani ?? "???",
                            cl.OdadakiKacinciKisi,
                            cl.BuyAmount,cl.BuyRemark,cl.SaleAmount,cl.SaleRemark,cl.Transfer,cl.Code1,cl.Code2,cl.Code3,
                            TrType = "", varisHavaalaniKodu = cl.varisHavaalaniKodu ?? "???", VarisUcusSaati = cl.VarisUcusSaati ?? "00:00",
                            cl.GroupId,CancelReservation = false,cl.OpPansiyonTipi,
                            BeginDate = (DateTime)cl.CheckInDate,EndDate=(DateTime)cl.CheckOutDate,OpOtelKodu=cl.OpOtelKodu,SiraNo=(short)cl.SiraNo,
                            Passive=cl.CancelReservation,IsSpo="",Opsiyonlu=cl.OpOdaTipi,Pnantik=cl.VoucherNumber,
                        }
                        ).ToList();
                    // Counts follow the first letter of the mapped title: "Mr" and "Mrs" are
                    // adults, "Chd" is a child, "Inf" is a baby. The airport ids are not reset
                    // between guests, so the last guest that matches a region sets them for the
                    // customers added after it.
                    var adult = 0;
                    var child = 0;
                    var baby = 0;
                    var arrivalairporId = 0;
                    var departureairporId = 0;
                    foreach (var g in guests)
                    {
                        if (g.Titler?.StartsWith("M") == true)
                        {
                            adult++;
                        }
                        if (g.Titler?.StartsWith("C") == true)
                        {
                            child++;
                        }
                        if (g.Titler?.StartsWith("I") == true)
                        {
                            baby++;
                        }
                        var arrivalAirport = Defination.Regions.FirstOrDefault(x => x.RegionCode == g.varisHavaalaniKodu); //geliş havaalanı alanı
                        if (arrivalAirport != null)
                        {
                            arrivalairporId = arrivalAirport.RecId;
                        }

                        var departureAirPort = Defination.Regions.FirstOrDefault(x => x.RegionCode == g.KalkisHavaalani);// Kalkış Alanı
                        if (departureAirPort != null)
                        {
                            departureairporId = departureAirPort.RecId;
                        }
                        // A person already added to another room of the same voucher, matched on
                        // name, birth date and title, is linked to this room as the same object
                        // instead of being created again.
                        if (reservation.Customers.Any(p => p.FirstName == g.FirstName
                        && p.LastName == g.LastName
                        && p.BirthDate == g.BirthDate
                        && p.Title == g.Titler))
                        {
                            room.Customers.Add(reservation.Customers.FirstOrDefault
                                (p => p.FirstName == g.FirstName
                        && p.LastName == g.LastName
                        && p.BirthDate == g.BirthDate
                        && p.Title == g.Titler));
                        }
                        else
                        {

                            // The new customer takes the current minId as its Id, and its names
                            // are cut to 30 characters.
                            room.Customers.Add(
                                new ReservationCustomerDto
                                {
                                    Id = minId,
                                    Title = g.Titler,
                                    FirstName = g.FirstName.Length > 30 ? g.FirstName.Substring(0, 30) : g.FirstName,
                                    LastName = g.LastName.Length > 30 ? g.LastName.Substring(0, 30) : g.LastName,
                                    BirthDate = g.BirthDate,
                                    Age = Convert.ToInt32(g.Age),
                                    ArrivalFlight = g.GidisUcakKodu,
                                    ArrivalFlightTime = g.GidisUcusSaati,
                                    ArrivalLandingTime = g.VarisUcusSaati,
                                    ArrivalAirport = g.GidisHavaalaniKodu,
                                    ArrivalDepartureAirPort = g.varisHavaalaniKodu,
                                    DepartureAirPort = g.DonusHavaalaniKodu,
                                    DepartureReturnAirPort = g.KalkisHavaalani,
                                    DepartureFlight = g.DonusUcagiKodu,
                                    ArrivalAirPortId = arrivalairporId,
                                    DepartureAirPortId = departureairporId,
                                    HasArrivalTransfer = true,
                                    HasDepartureTransfer = true
                                }
                            );
                            // Looks the customer up again by Id so that the same instance sits in
                            // both the room list and the reservation list.
                            reservation.Customers.Add(room.Customers.Where(m => m.Id == minId).FirstOrDefault());
                        }
                        // Moves minId on for each guest, and once more after the room, so the next
                        // customer never reuses an Id.
                        minId++;
                    }


                    minId++;
                    room.Adult = adult;
                    // Child and Baby are set only when non-zero; otherwise the room keeps its
                    // default values.
                    if (child > 0)
                        room.Child = child;
                    if (baby > 0)
                        room.Baby = baby;

                    // Requires the authority lookup above to have found an entry.
                    room.Authority = Defination.Authority.RecId;
                    // A cross-hotel entry matches on the operator hotel code and a sale date
                    // inside its sales window. The stay must also overlap its period: check-in
                    // falls inside, the last night (checkout minus one day) falls inside, or the
                    // stay covers the whole period. Example: period day 10 to day 20, check-in day
                    // 5, checkout day 12 — the last night, day 11, is inside, so it matches. When
                    // several entries match, the last one in list order is used.
                    var hotel = Defination.CrossHotels.LastOrDefault(r =>
                 r.OperatorHotelCode == room.HotelName
                 && room.SaleDate >= r.SalesBegin
                 && room.SaleDate <= r.SalesEnd
                 && (room.CheckinDate >= r.BeginDate && room.CheckinDate <= r.EndDate
                     || (room.CheckoutDate.AddDays(-1) >= r.BeginDate && room.CheckoutDate.AddDays(-1) <= r.EndDate)
                     || (room.CheckinDate <= r.BeginDate && Convert.ToDateTime(room.CheckoutDate).AddDays(-1) >= r.EndDate))
                );


                    if (op != null)
                    {
                        // Fetched from the API once for each room that has an operator.
                        var allTransferTypes = _client.GetServiceTypeList()
                                                      .Where(p => p.SType == 1);

                        var transferTypeList = allTransferTypes.ToList();
                        room.OperatorId = op.RecId;
                        // 5 is used when the operator has no confirm value.
                        room.OperatorConfirm = op.Confirme.GetValueOrDefault(5);
                        room.Customers.ForEach(r =>
                        {
                            // The operator's transfer type is the default, and the hotel-code
                            // rules below override it in order, so a later rule wins. A code
                            // absent from transferTypeList yields 0 through FirstOrDefault.
                            r.ArrivalTransferTypeId = op.TransferType.GetValueOrDefault();
                            r.DepartureTransferTypeId = op.TransferType.GetValueOrDefault();
                            if (rez.OpOtelKodu.EndsWith("O"))
                            {
                                r.ArrivalTransferTypeId = transferTypeList.Where(p => p.Code == "NO").Select(s => s.RecId).FirstOrDefault();
                                r.DepartureTransferTypeId = transferTypeList.Where(p => p.Code == "NO").Select(s => s.RecId).FirstOrDefault();
                            }
                            if (rez.OpOtelKodu.StartsWith("PRIV"))
                            {
                                r.ArrivalTransferTypeId = transferTypeList.Where(p => p.Code3 == "PRIV").Select(s => s.RecId).FirstOrDefault();
                                r.DepartureTransferTypeId = transferTypeList.Where(p => p.Code == "PRIV").Select(s => s.RecId).FirstOrDefault();
                            }
                            // A departure airport of "Leeraufe" is replaced with "???", its region
                            // id and the transfer type coded "AYTLEER".
                            if (r.DepartureReturnAirPort == "Leeraufe")
                            {
                                var deAirPort = Defination.Regions.FirstOrDefault(x => x.RegionCode == "???");
                                if (deAirPort != null)
                                {
                                    r.DepartureAirPortId = deAirPort.RecId;
                                }
                                r.DepartureReturnAirPort = "???";
                                r.DepartureTransferTypeId = transferTypeList.Where(p => p.Code == "AYTLEER").Select(s => s.RecId).FirstOrDefault();
                            }
                            if (rez.OpOtelKodu.StartsWith("AYTALAN")
                                || rez.OpOtelKodu.StartsWith("AYTSIDE")
                                || rez.OpOtelKodu.StartsWith("AYTLARA")
                                || rez.OpOtelKodu.StartsWith("AYTBELEK")
                                || rez.OpOtelKodu.StartsWith("AYTKEMER"))
                            {
                                r.ArrivalTransferTypeId = transferTypeList.Where(p => p.Code3 == "AYT").Select(s => s.RecId).FirstOrDefault();
                                r.DepartureTransferTypeId = transferTypeList.Where(p => p.Code == "AYT").Select(s => s.RecId).FirstOrDefault();
                            }
                        }
                        );
                        reservation.OperatorId = op.RecId;
                        reservation.OperatorName = op.OperatorCode;
                    }
                    if (hotel != null)
                    {
                        room.HotelId = hotel.HotelRecId;
                        var rHotel = Defination.Hotels.LastOrDefault(r => r.RecId == room.HotelId);
                        room.HotelRegionId = rHotel.Region;
                        room.HotelConfirm = rHotel.Confirme.GetValueOrDefault(5);
                        // Ordering by Season before LastOrDefault means that, among matching room
                        // entries, one from the last season in sort order is used.
                        var rRoom = Defination.CrossRooms.OrderBy(r => r.Season)
                                                         .LastOrDefault(r =>
                                                                             r.OperatorGroupId == room.HotelId
                                                                             && r.OperatorRoomCode == room.RoomName
                                                                             && room.SaleDate >= r.SalesBegin
                                                                             && room.SaleDate <= r.SalesEnd
                                                                             && (room.CheckinDate >= r.BeginDate
                                                                                          && room.CheckinDate <= r.EndDate
                                                                                 || (room.CheckoutDate.AddDays(-1) >= r.BeginDate
                                                                                             && room.CheckoutDate.AddDays(-1) <= r.EndDate)
                                                                                 || (room.CheckinDate <= r.BeginDate &&
                                                                                        Convert.ToDateTime(room.CheckoutDate)
                                                                                               .AddDays(-1) >= r.EndDate))
                                                                      );

                        // RoomId and BoardId remain at their defaults when no mapping matches;
                        // MapingControl reports them later.
                        if (rRoom != null)
                            room.RoomId = rRoom.HotelRoomTypeRecId;
                        var roomType = Defination.CrossBoards
                                                 .LastOrDefault(r =>
                                                                     r.HotelRecId == hotel.HotelRecId
                                                                     && r.OperatorBoardCode == room.Board
                                                                     && room.SaleDate >= r.SalesBegin
                                                                     && room.SaleDate <= r.SalesEnd
                                                                     && (room.CheckinDate >= r.BeginDate
                                                                                  && room.CheckinDate <= r.EndDate
                                                                         || (room.CheckoutDate.AddDays(-1) >= r.BeginDate
                                                                                     && room.CheckoutDate.AddDays(-1) <= r.EndDate)
                                                                         || (room.CheckinDate <= r.BeginDate &&
                                                                                Convert.ToDateTime(room.CheckoutDate)
                                                                                       .AddDays(-1) >= r.EndDate))
                                                              );
                        if (roomType != null)
                            room.BoardId = roomType.BoardRecId;
                    }

                    reservation.Rooms.Add(room);
                }
                // A voucher that ends up with no rooms is left out of the result.
                if (!reservation.Rooms.Any())
                {
                    continue;
                }

                reservation.Authority = Defination.Authority.RecId;
                // BeginDate takes the earliest check-in of the rooms and EndDate the latest
                // checkout.
                reservation.BeginDate = reservation.Rooms.Min(r => r.CheckinDate);
                reservation.EndDate = reservation.Rooms.Max(r => r.CheckoutDate);
                result.Add(reservation);
            }
            return result;
        }
        /// <summary>
        /// Works on the entity returned by CreateNew(res). Each incoming room is added, rejected or
        /// used to cancel a stored room, and Save runs only when every room succeeded. After the
        /// first failure, no further rooms are added to the entity.
        /// </summary>
        public override NotificationForWeb SaveReservation(ReservationDto res)
        {
            var notify = new NotificationForWeb();
            // Looked up once and cached on Defination, like the reservations authority.
            if (Defination.FlightAuthority == null)
                Defination.FlightAuthority = _client.GetAuthoritylist().FirstOrDefault(r => r.FormName == "Flights");
            var reservation = CreateNew(res);
            notify.IsSuccess = true;
            // A RoomNumber equal to or above the number of incoming rooms is reset to 1. Example:
            // with two rooms, RoomNumber 2 becomes 1; with one room, any RoomNumber of 1 or more
            // becomes 1.
            int l = res.Rooms.Count();
            foreach (var item in res.Rooms)
            {
                // The default status text, kept only when the room is added without any other
                // message.
                item.Description = "Aktarıldı";
                if (item.RoomNumber >= l)
                {
                    item.RoomNumber = 1;
                }
                // A non-empty description means a mapping, contract or price problem, and the room
                // goes to Errors.
                var validation = Validate(item);

                if (!string.IsNullOrEmpty(validation.Description))
                {
                    item.Description = validation.Description;
                    validation.Item = item;
                    notify.Errors.Add(validation);
                    notify.IsSuccess = false;
                    continue;
                }
                // Validate returns an empty message when Adult is 0, so a room with no adults is
                // rejected here instead.
                if (item.Adult == 0)
                {
                    validation.Description += "Mevcut Kayıt ";
                    item.Description = validation.Description;
                    validation.Item = item;
                    notify.Errors.Add(validation);
                    notify.IsSuccess = false;
                    continue;
                }
                // On an existing reservation, any saved detail with a locked invoice calculation
                // blocks every incoming room.
                if (reservation.State == Agency.Data.State.Modified
                    && reservation.ReservationDetails.Any(r => r.ReservationType <= 3 && r.RecId > 0 &&
                    r.InvoiceCalcControls.Any(s => s.Lock == true)))
                {
                    item.Description = "Kilit";
                    validation.Description += item.Description;
                    notify.IsSuccess = false;
                    validation.Item = item;
                    notify.Errors.Add(validation);

                    continue;
                }
                // Saved details (RecId > 0, type 3 or lower) with the same hotel, board, room type
                // and dates. This list drives both the duplicate check and the cancel path.
                var hasRoom = reservation.ReservationDetails
                    .Where(r => r.ReservationType <= 3
                                && r.RecId > 0
                                && r.HotelId == item.HotelId
                                && r.BoardId == item.BoardId
                                && r.RoomTypeId == item.RoomId
                                && r.CheckinDate == item.CheckinDate
                                && r.CheckOutDate == item.CheckoutDate)?.ToList();

                // When the voucher also carries a cancellation, its new rooms are added here
                // without the duplicate checks, unless an earlier room failed. Missing contracts
                // only set the message and do not block the add.
                if (item.ReservationType != 3 && res.Rooms.Any(r => r.ReservationType == 3))
                {
                    // These messages go to Descriptions, not Errors, and do not by themselves
                    // clear IsSuccess.
                    item.Description = "Yeni ve Iptal ";
                    validation.Description += item.Description;
                    validation.Item = item;
                    notify.Descriptions.Add(validation);
                    var rez = CreateRoom(item);
                    rez.OpConfirme = item.OperatorConfirm;
                    rez.HtConfirme = item.HotelConfirm;
                    if (rez.BuyInvContractId == 0 || rez.SaleInvContractId == 0)
                    {
                        if (rez.BuyInvContractId == 0)
                            validation.Description = "Alış Kontratı bulunamadı";
                        if (rez.SaleInvContractId == 0)
                            validation.Description += " Satış Kontratı bulunamadı";
                    }

                    if (notify.IsSuccess && rez != null)
                        reservation.ReservationDetails.Add(rez);
                    continue;
                }

                // Duplicate new rooms, and new rooms on an existing reservation, are reported in
                // Descriptions and make IsSuccess false, which blocks the save.
                if (item.ReservationType != 3 && hasRoom.Any())
                {
                    item.Description = "Mevcut kayıt ";
                    validation.Description += item.Description;
                    notify.IsSuccess = false;
                    validation.Item = item;
                    notify.Descriptions.Add(validation);
                    continue;
                }
                if (item.ReservationType != 3 && reservation.State == Agency.Data.State.Modified)
                {
                    item.Description = "Mevcut kayıt ";
                    validation.Description += item.Description;
                    notify.IsSuccess = false;
                    validation.Item = item;
                    notify.Descriptions.Add(validation);
                    continue;
                }
                // A cancel room with no matching saved detail fails.
                if (item.ReservationType == 3 && !hasRoom.Any())
                {
                    item.Description = "iptal rezervasyon bulunamadı";
                    validation.Description += item.Description;
                    validation.Item = item;
                    notify.IsSuccess = false;
                    notify.Descriptions.Add(validation);
                    continue;
                }

                // The remark produced by CreateRoom moves to HotelRemark, and the general remark
                // is cleared.
                var room = CreateRoom(item);
                room.HotelRemark = room.Remark;
                room.Remark = "";
                room.OpConfirme = item.OperatorConfirm;
                room.HtConfirme = item.HotelConfirm;
                // Only a room that lacks a buy or a sale contract is rejected here. The two texts
                // add up, so a room missing both gets both messages.
                if (room.BuyInvContractId == 0 || room.SaleInvContractId == 0)
                {
                    if (room.BuyInvContractId == 0)
                        validation.Description = "Alış Kontratı bulunamadı";
                    if (room.SaleInvContractId == 0)
                        validation.Description += " Satış Kontratı bulunamadı";
                    item.Description = validation.Description;
                    validation.Item = item;
                    notify.Errors.Add(validation);
                    notify.IsSuccess = false;
                    continue;
                }
                // For a cancel, a matching saved detail is marked cancelled (type 3, both confirms
                // 3) when any of its customers shares the first and last name of an incoming
                // customer. The new room is then dropped. If an earlier room has already left
                // messages in Descriptions, the run is marked failed and a "Yeni ve Iptal "
                // message is added.
                foreach (var r in hasRoom)
                {
                    if (item.ReservationType == 3)
                    {
                        foreach (var p in item.Customers)
                        {
                            if (r.ReservationDetailCustomers
                                .Any(d => reservation.ReservationCustomers
                                    .Any(s => s.CustomerId == d.CustomerId && s.Customer.FirstName == p.FirstName && s.Customer.LastName == p.LastName)))
                            {
                                r.State = Agency.Data.State.Modified;
                                r.ReservationType = 3;
                                r.HtConfirme = 3;
                                r.OpConfirme = 3;
                                room = null;
                                item.Description = "Renlator Rezervasyon İptal Edildi";
                                if (notify.Descriptions.Any())
                                {
                                    notify.IsSuccess = false;
                                    item.Description = "Yeni ve Iptal ";
                                    notify.Descriptions.Add(new WebMessage { Description = item.Description, Item = item });
                                }
                            }
                        }
                    }
                }
                if (notify.IsSuccess && room != null)
                    reservation.ReservationDetails.Add(room);

            }

            // A failed save copies its message onto every incoming room as an error. A successful
            // save reports each room's own description.
            if (notify.IsSuccess)
            {
                returnMessage resMessage = Save(reservation);
                if (resMessage.ErrorType > 0)
                {
                    notify.IsSuccess = false;
                    res.Rooms.ForEach(r => notify.Errors.Add(new WebMessage { Description = resMessage.Message, Item = r }));
                }
                else
                {
                    notify.IsSuccess = true;
                    res.Rooms.ForEach(r => notify.Descriptions.Add(new WebMessage
                    { Description = r.Description, Item = r }));
                    res.IsIntegreted = true;
                }
            }
            // The reservation and its rooms are flagged as integrated on every outcome, including
            // validation and save failures.
            res.IsIntegreted = true;
            res.Rooms.ForEach(r => r.IsIntegreted = true);
            return notify;
        }

        /// <summary>
        /// Builds one message from the mapping gaps. The texts are joined with no separator; for
        /// example, missing hotel and room ids give "Otel BulunamadıOda bulunamadı". A room with no
        /// adults gets an empty message.
        /// </summary>
        public WebMessage MapingControl(ReservationDetailDto reservation)
        {
            WebMessage wm = new WebMessage();
            if (reservation.Adult == 0)
            {
                return wm;
            }
            if (reservation.HotelId == 0)
            {
                wm.Description = "Otel Bulunamadı";
            }
            if (reservation.BoardId == 0)
            {
                wm.Description += "Pansiyon bulunamadı";
            }
            if (reservation.RoomId == 0)
            {
                wm.Description += "Oda bulunamadı";
            }
            if (reservation.OperatorId == 0)
            {
                wm.Description += "Operator bulunamadı";
            }
            if (reservation.RoomNumber == 0)
            {
                wm.Description += "Oda sayısı bulunamadı";
            }
            if (!string.IsNullOrEmpty(wm.Description))
            {
                return wm;
            }
            if (reservation.ReservationType == 3)
            {
                return wm;
            }

            return wm;
        }
        /// <summary>
        /// Checks mapping first. Cancel rooms stop there. Other rooms are checked against the API
        /// for an existing voucher, and then, if still unvalidated and lacking a contract, for buy
        /// and sale contracts and prices.
        /// </summary>
        public override WebMessage Validate(ReservationDetailDto reservation)
        {
            WebMessage wm = new WebMessage();
            if (reservation.Adult == 0)
            {
                return wm;
            }
            wm = MapingControl(reservation);
            if (reservation.ReservationType == 3)
            {
                return wm;
            }

            List<string> v = new List<string>
            {
                    reservation.Voucher
            };
            if (!reservation.IsValidated)
            {
                // When the voucher is already known to the API, the room is marked validated and
                // the contract checks are skipped, both now and in later calls.
                var vouchers = _client.GetVoucher(v);

                if (vouchers.Any())
                {
                    reservation.IsValidated = true;
                    return wm;
                }
            }

            // Contract lookup runs only for unvalidated rooms missing a buy or a sale contract id.
            // It still runs when mapping already failed, but ids are then not stored.
            if (!reservation.IsValidated && (reservation.ContractId == 0 || reservation.SaleContractId == 0))
            {
                var bcnt = FindContract(0, reservation);
                var scnt = FindContract(1, reservation);
                if (!bcnt.Any())
                {
                    wm.Description += "Alış kontratı bulunamadı";
                }
                if (!scnt.Any())
                {
                    wm.Description += "Satış kontratı bulunamadı";
                }
                var yaslar = new List<ReservationCustomerDto>();
                foreach (var cnt in bcnt)
                {
                    #region buy

                    // When the contract's age rule returns 2, children and infants are ordered
                    // oldest first; otherwise youngest first. Only the titles "Chd" and any title
                    // containing "Inf" are counted.
                    if (_client.GetContractCalcAge(cnt) == 2)
                    {
                        yaslar = reservation.Customers.Where(p =>
                                p.Title == "Chd" || p.Title.Contains("Inf")).ToList()
                            .OrderByDescending(c => c.Age).ToList();
                    }
                    else
                    {
                        yaslar = reservation.Customers.Where(p =>
                                p.Title == "Chd" || p.Title.Contains("Inf")).ToList()
                            .OrderBy(c => c.Age).ToList();
                    }
                    var agecalls = YasHesapla(yaslar);
                    // Asks the API whether the contract prices this stay and occupancy; children
                    // and babies are passed as one count, plus up to six ages.
                    var control = _client.CheckContractAccState(reservation.CheckinDate, reservation.CheckoutDate, reservation.SaleDate,
                                                                reservation.HotelId, reservation.RoomId, cnt, reservation.Adult,
                                                                reservation.Child + reservation.Baby,
                                                                agecalls[0].Value, agecalls[1].Value, agecalls[2].Value,
                                                                agecalls[3].Value, agecalls[4].Value, agecalls[5].Value);
                    if (!control)
                    {
                        wm.Description = "Alış fiyatı bulunamadı";
                    }
                    #endregion
                }

                foreach (var cnt in scnt)
                {
                    #region sale

                    if (_client.GetContractCalcAge(cnt) == 2)
                    {
                        yaslar = reservation.Customers.Where(p =>
                                p.Title == "Chd" || p.Title.Contains("Inf")).ToList()
                            .OrderByDescending(c => c.Age).ToList();
                    }
                    else
                    {
                        yaslar = reservation.Customers.Where(p =>
                                p.Title == "Chd" || p.Title.Contains("Inf")).ToList()
                            .OrderBy(c => c.Age).ToList();
                    }
                    var agecalls = YasHesapla(yaslar);
                    var control = _client.CheckContractAccState(reservation.CheckinDate, reservation.CheckoutDate, reservation.SaleDate,
                                                                reservation.HotelId, reservation.RoomId, cnt, reservation.Adult,
                                                                reservation.Child + reservation.Baby,
                                                                agecalls[0].Value, agecalls[1].Value, agecalls[2].Value,
                                                                agecalls[3].Value, agecalls[4].Value, agecalls[5].Value);
                    if (!control)
                    {
                        wm.Description += " Satış fiyatı bulunamadı";
                    }
                    #endregion

                }
                // Only a message with no problems stores contract ids: the first buy and sale
                // contracts become the primary ids, and a second one, if present, fills the "2"
                // fields.
                if (string.IsNullOrEmpty(wm.Description))
                {
                    if (bcnt.Any())
                    {
                        reservation.ContractId = bcnt[0];
                        reservation.BuyInvContractId = bcnt[0];
                        if (bcnt.Count > 1)
                        {
                            reservation.ContractId2 = bcnt[1];
                            reservation.BuyInvContractId2 = bcnt[1];
                        }
                    }
                    if (scnt.Any())
                    {
                        reservation.SaleContractId = scnt[0];
                        reservation.SaleInvContractId = scnt[0];
                        if (scnt.Count > 1)
                        {
                            reservation.SaleContractId2 = scnt[1];
                            reservation.SaleInvContractId2 = scnt[1];
                        }
                    }
                }
            }
            return wm;
        }

        /// <summary>
        /// Turns the ordered list of child ages into six age slots for the price check. Slots
        /// without a child stay -1. Example: ages [12, 4] give [12, 4, -1, -1, -1, -1]. A child
        /// whose Age is null leaves null in its slot.
        /// </summary>
        private List<int?> YasHesapla(List<ReservationCustomerDto> yaslar)
        {
            List<int?> retlist = new List<int?>();
            retlist.Add(-1);
            retlist.Add(-1);
            retlist.Add(-1);
            retlist.Add(-1);
            retlist.Add(-1);
            retlist.Add(-1);
            if (yaslar.Count > 0)
            {
                if (yaslar.Count() >= 1)
                {
                    retlist[0] = yaslar[0].Age;
                }
                else
                {
                    retlist[0] = -1;
                }

                if (yaslar.Count() >= 2)
                {
                    retlist[1] = yaslar[1].Age;
                }
                else
                {
                    retlist[1] = -1;
                }

                if (yaslar.Count() >= 3)
                {
                    retlist[2] = yaslar[2].Age;
                }
                else
                {
                    retlist[2] = -1;
                }

                if (yaslar.Count() >= 4)
                {
                    retlist[3] = yaslar[3].Age;
                }
                else
                {
                    retlist[3] = -1;
                }

                if (yaslar.Count() >= 5)
                {
                    retlist[4] = yaslar[4].Age;
                }
                else
                {
                    retlist[4] = -1;
                }

                if (yaslar.Count() == 6)
                {
                    retlist[5] = yaslar[5].Age;
                }
                else
                {
                    retlist[5] = -1;
                }

            }
            return retlist;
        }
        /// <summary>
        /// Returns an empty message without using voucher or operatorId.
        /// </summary>
        public override WebMessage ShareReservationDetail(string voucher, int operatorId)
        {
            return new WebMessage();
        }
    }
}
