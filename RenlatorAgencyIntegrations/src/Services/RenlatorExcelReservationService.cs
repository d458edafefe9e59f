/*
 * Imports reservations from an Excel sheet, either .xlsx or an older format, through OLE DB and
 * hands them to the agency system through the ReservationService base and its REST client.
 * GetReservations reads the first sheet into import rows kept in TextReservations. It groups those
 * rows into rooms and vouchers and maps operator, hotel, room, board and region codes against the
 * lookup lists held in Defination. SaveReservation takes one resulting ReservationDto, runs
 * Validate on each room, decides whether to add, reject or cancel it, and calls Save only if no
 * room failed. Config must run before GetReservations, because the file path comes from the
 * config.
 */
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Integrations.Configs;
using Renlator.Agency.Integrations.Contracts;
using Renlator.Agency.WebApiClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using IIntegrationConfig = Renlator.Agency.Data.IIntegrationConfig;

namespace Renlator.Agency.Integrations.Services
{
    /// <summary>
    /// Excel-backed reservation service. Status change and detail sharing return empty messages, so
    /// only import, validation and save do real work here.
    /// </summary>
    class RenlatorExcelReservationService : ReservationService
    {
        /// <summary>
        /// Holds the typed config set by Config; GetReservations reads only FilePath from it.
        /// </summary>
        RenlatorExcelIntegrationConfig _config;
        /// <summary>
        /// Passes the client and config to the base, then stores the config here, so this instance
        /// is ready for GetReservations at once.
        /// </summary>
        public RenlatorExcelReservationService(RestClient client, IIntegrationConfig config) : base(client,config) {
            Config(config);
        }
        /// <summary>
        /// Leaves _config unset; Config has to be called before GetReservations.
        /// </summary>
        public RenlatorExcelReservationService(RestClient client) : base(client) {
        }
        public RenlatorExcelReservationService() { }
        /// <summary>
        /// The cast throws InvalidCastException for any config that is not a
        /// RenlatorExcelIntegrationConfig. The parameterless and client-only constructors leave
        /// _config null until Config is called, and GetReservations reads _config.FilePath first.
        /// </summary>
        public override void Config(IIntegrationConfig config)
        {
            _config = (RenlatorExcelIntegrationConfig)config;
        }
        /// <summary>
        /// Does nothing with the reservation and returns a new, empty WebMessage.
        /// </summary>
        public override WebMessage ChangeReservationStatus(ReservationDto res)
        {
            WebMessage webMessage = new WebMessage();
            return webMessage;
        }


        /// <summary>
        /// Text Excel den Oku ve Import rezervasyon listini hazirla
        /// </summary>
        /// <returns></returns>
        public override List<ReservationDto> GetReservations()
        {
            // Reading _config here means Config must already have run.
            string filePath = _config.FilePath;
            // The "Reservations" authority is fetched once and then kept in Defination.Authority.
            // Both detailDto.Authority and rezDto.Authority dereference it below, so the lookup
            // has to find a match.
            if (Defination.Authority == null)
                Defination.Authority = _client.GetAuthoritylist().FirstOrDefault(r => r.FormName == "Reservations");

            List<ReservationDto> ReservationDtos = new List<ReservationDto>();
            // TextReservations is replaced on every call. All later grouping and customer lookups
            // in this method read this list.
            this.TextReservations = new List<ReservationImport>();
            DataTable dt = new DataTable();
            // HDR always ends up "Yes", so the provider treats the first sheet row as column names
            // and does not return it as data.
            string HDR = "No"; if (true) HDR = "Yes";
            string ConnectionString;
            // The extension is the text after the last dot, compared without case. ".xlsx" selects
            // the ACE 12.0 provider and any other extension selects Jet 4.0. A path with no dot
            // makes LastIndexOf return -1, and Substring then throws.
            if (filePath.Substring(filePath.LastIndexOf('.')).ToLower() == ".xlsx")
            {
                //XSlx files (Excel 2007, 2010, 2012, 2013)
                ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + filePath + ";Extended Properties=\"Excel 12.0;HDR=" + HDR + ";IMEX=0\"";
            }
            else
            {
                //Xls
                ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filePath + ";Extended Properties=\"Excel 8.0;HDR=" + HDR + ";IMEX=0\"";
            }

            // The path is put into the connection string exactly as given.
            System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection(ConnectionString);

            // If the file cannot be opened, the method returns the empty list and gives no error.
            try
            {
                con.Open();
            }
            catch
            {
                return ReservationDtos;
            }

            DataTable dtExcelSchema;
            // Asks the provider for its table list, restricted to type "TABLE". Only the first
            // entry (Rows[0]) is read, so any other sheets in the workbook are ignored.
            dtExcelSchema = con.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
            DataRow row = dtExcelSchema.Rows[0];
            string SheetName = row["TABLE_NAME"].ToString();

            // A first table name ending in "_" is skipped. dt then stays empty and the method
            // returns an empty list.
            if (!SheetName.EndsWith("_"))
            {
                string strSQL = "SELECT  * FROM [" + SheetName + "]";
                System.Data.OleDb.OleDbDataAdapter da;
                da = new System.Data.OleDb.OleDbDataAdapter(strSQL, con);
                dt.Locale = CultureInfo.CurrentCulture;
                da.Fill(dt);
            }
            con.Close();

            // One ReservationImport is filled per accepted row and replaced with a fresh one right
            // after it is added, so no two list entries share an instance.
            ReservationImport row_1 = new ReservationImport();
            int SiraNo = 1;
            // Expected column layout: 0 voucher, 1 title, 2 first name, 3 last name, 4 age, 5
            // birth date, 6 passport, 7 hotel code, 8 board, 9 check-in, 10 check-out, 11 room
            // type, 12 sale date, 13 OdadakiKacinciKisi, 14 operator text, 15 remark.
            foreach (DataRow dataRow in dt.Rows)
            {
                // A row is skipped when its title column is empty or its voucher column holds the
                // literal "Row". SiraNo counts only the accepted rows, starting at 1.
                if (!string.IsNullOrEmpty(dataRow[1].ToString()) && dataRow[0].ToString() != "Row")
                {
                    row_1.SiraNo = SiraNo++;
                    row_1.VoucherNumber = dataRow[0].ToString();
                    row_1.RecId = 0;
                    row_1.ReservationRecId = 0;
                    row_1.Turu = "Yeni";
                    row_1.AccomAdultPax = 0;
                    row_1.AccomChildCount = 0;
                    // Check-in, check-out, sale date and OdadakiKacinciKisi are converted without
                    // a catch, so a bad value in any of them ends the whole import with an
                    // exception.
                    row_1.CheckInDate = Convert.ToDateTime(dataRow[9]);
                    row_1.CheckOutDate = Convert.ToDateTime(dataRow[10]);
                    row_1.OpOtelKodu = dataRow[7].ToString();
                    row_1.OdaSayisi = 1;
                    row_1.OpOdaTipi = dataRow[11].ToString();
                    row_1.OpPansiyonTipi = dataRow[8].ToString();
                    row_1.TextOperatorCode = dataRow[14].ToString();
                    // Maps the sheet's operator text to an operator id through
                    // Defination.CrossOperators and takes the first match.
                    row_1.OperatorId = Defination.CrossOperators
                        .Where(s => s.OperatorText == row_1.TextOperatorCode)
                        .Select(s => s.OperatorId)
                        .FirstOrDefault();
                    // Rows whose lookup came back null get the error message. The row is still
                    // kept and still grouped.
                    if (row_1.OperatorId == null)
                    {
                        row_1.ErrorMessage = "Operator çaprazlama bulunamadı";
                    }

                    row_1.SatisTarihi = Convert.ToDateTime(dataRow[12]);
                    row_1.OdadakiKacinciKisi = Convert.ToInt32(dataRow[13]);
                    // Only the upper-case and capitalised spellings of MR, MRS, CHD and INF set
                    // Unvan. Any other title leaves Unvan at the new object's default, and such a
                    // passenger is not counted as adult, child or baby later.
                    string Title = dataRow[1].ToString();
                    if (Title == "MR" || Title == "Mr") { row_1.Unvan = "Mr"; }
                    else if (Title == "MRS" || Title == "Mrs") { row_1.Unvan = "Mrs"; }
                    else if (Title == "CHD" || Title == "Chd") { row_1.Unvan = "Chd"; }
                    else if (Title == "INF" || Title == "Inf") { row_1.Unvan = "Inf"; }
                    row_1.Adi = dataRow[2].ToString();
                    row_1.Soyadi = dataRow[3].ToString();
                    // Age and birth date are optional. A value that cannot be converted becomes
                    // null instead of stopping the import.
                    try { row_1.Yasi = Convert.ToInt32(dataRow[4]); }
                    catch { row_1.Yasi = null; }
                    try { row_1.BirthDate = Convert.ToDateTime(dataRow[5]); }
                    catch { row_1.BirthDate = null; }
                    row_1.Transfer = "";
                    row_1.TrType = "";
                    // Flight and airport fields get "???" placeholders and times get empty
                    // strings, because the sheet has no flight columns.
                    row_1.GidisHavaalaniKodu = "???";
                    row_1.GidisUcakKodu = "???";
                    row_1.GidisUcusSaati = "";
                    row_1.DonusHavaalaniKodu = "???";
                    row_1.DonusUcagiKodu = "???";
                    row_1.varisHavaalaniKodu = "???";
                    row_1.VarisUcusSaati = "";
                    row_1.KalkisHavaalani = "???";
                    row_1.PassaportNo = dataRow[6].ToString();
                    row_1.VoucherRemark = dataRow[15].ToString();
                    TextReservations.Add(row_1);
                    row_1 = new ReservationImport();
                }
            }


            // OrderBy is a stable sort, so the rows of one voucher keep their sheet order. The
            // room grouping below depends on that order.
            TextReservations = TextReservations.OrderBy(p => p.VoucherNumber).ToList();

            // GroupId and minId grow together. Each room gets a GroupId and a RecId that counts up
            // from Int32.MinValue, which keeps these temporary ids negative and distinct within
            // this call.
            int GroupId = 0;

            string OldVoucher = "";
            int? OldKacinci = 0;
            // minId goes on to supply customer Ids in the room loop below, so those Ids continue
            // from where room numbering stops.
            int minId = Int32.MinValue;
            foreach (var tr in TextReservations)
            {
                // A new voucher always starts a new group and resets OldKacinci. The very first
                // row does not bump anything, because OldVoucher is still empty.
                if ((tr.VoucherNumber != OldVoucher) && OldVoucher != "")
                {
                    GroupId++;
                    minId++;
                    OldKacinci = 0;
                }

                // Within one voucher a new room starts when OdadakiKacinciKisi repeats or drops.
                // Trace, positions 1,2,1,2 in voucher A and then 1 in voucher B: the groups are
                // 0,0,1,1 for A and 2 for B. RecIds follow the same pattern, counting up from
                // Int32.MinValue.
                if (OldKacinci == tr.OdadakiKacinciKisi)
                {
                    GroupId++;
                    minId++;
                }
                else
                {
                    if ((tr.OdadakiKacinciKisi - OldKacinci) < 0)
                    {
                        GroupId++;
                        minId++;
                    }
                }

                // The group is assigned only when OdadakiKacinciKisi is between 1 and 299. Other
                // values keep RecId 0 and leave OldKacinci unchanged, so the next row is compared
                // with the last valid position.
                for (int i = 1; i < 300; i++)
                {
                    if (tr.OdadakiKacinciKisi == i)
                    {
                        OldKacinci = tr.OdadakiKacinciKisi;
                        tr.GroupId = GroupId;
                        tr.RecId = minId;
                        break;
                    }
                }
                OldVoucher = tr.VoucherNumber;
            }


            // bir voucher No dan birden fazla rezervasyon
            var rezGroup = TextReservations.GroupBy(cl => new { cl.VoucherNumber }).Select(g => new { g.Key.VoucherNumber }).ToList();

            // Builds one ReservationDto for each distinct voucher number.
            foreach (var item in rezGroup)
            {

                // rezDto.Customers is the voucher-wide customer list. It lets the same passenger
                // be shared across the voucher's rooms.
                ReservationDto rezDto = new ReservationDto { Voucher = item.VoucherNumber };

                // TrType is set to "" for every row read above, so this filter keeps all of the
                // voucher's rows. The key includes GroupId and RecId, so rows from different rooms
                // never merge even when hotel and dates match.
                var roomGroups = TextReservations.Where(cl => cl.VoucherNumber == item.VoucherNumber && (cl.TrType!="TR"))
                        .GroupBy(cl => new
                        {
                            cl.SatisTarihi,
                            cl.CheckInDate,
                            cl.CheckOutDate,
                            cl.VoucherNumber,
                            cl.GecelemeSayisi,
                            cl.OdaSayisi,
                            cl.Opsiyonlu,
                            cl.CancelReservation,
                            cl.OpOdaTipi,
                            cl.OpOtelKodu,
                            cl.OpPansiyonTipi,
                            cl.OperatorId,
                            cl.TextOperatorCode,
                            cl.GroupId,
                            cl.VoucherRemark,
                            cl.Turu,
                            cl.AccomType,
                            cl.AccomAdultPax,
                            cl.AccomChildCount,
                            cl.confirmed,
                            cl.CancelDate,
                            cl.RecId, cl.Passive
                        })
                        .Select(g => new
                        {
                            g.Key.SatisTarihi,
                            g.Key.CheckInDate,
                            g.Key.CheckOutDate,
                            g.Key.VoucherNumber,
                            g.Key.GecelemeSayisi,
                            g.Key.OdaSayisi,
                            g.Key.Opsiyonlu,
                            g.Key.CancelReservation,
                            g.Key.OpOdaTipi,
                            g.Key.OpOtelKodu,
                            g.Key.OpPansiyonTipi,
                            g.Key.OperatorId,
                            g.Key.TextOperatorCode,
                            g.Key.GroupId,
                            g.Key.VoucherRemark,
                            g.Key.Turu,
                            g.Key.AccomType,
                            g.Key.AccomAdultPax,
                            g.Key.AccomChildCount,
                            g.Key.confirmed,
                            g.Key.CancelDate,
                            g.Key.RecId,
                            g.Key.Passive
                        }).ToList();

                // Each room group becomes one ReservationDetailDto and is added to rezDto.Rooms at
                // the end of the loop body.
                foreach (var roomGroup in roomGroups)
                {
                    // op is looked up by RecId. When OperatorId found no match, op is null, the
                    // room gets an empty operator code, and the operator and transfer settings
                    // below are skipped.
                    Operator op = Defination.Operators.Where(p => p.RecId == roomGroup.OperatorId).FirstOrDefault();

                    // ReservationType is 3 for cancelled groups and 1 otherwise. A room count of 0
                    // is stored as 1. IsOption is true only when Opsiyonlu equals 1.
                    ReservationDetailDto detailDto = new ReservationDetailDto
                    {
                        Voucher = item.VoucherNumber,
                        Operator = op == null ? "" : op.OperatorCode,
                        HotelName = roomGroup.OpOtelKodu,
                        CheckinDate = (DateTime)roomGroup.CheckInDate,
                        CheckoutDate = (DateTime)roomGroup.CheckOutDate,
                        Board = roomGroup.OpPansiyonTipi,
                        RoomName = roomGroup.OpOdaTipi,
                        ReservationType = roomGroup.CancelReservation ? 3 : 1,
                        RecId = roomGroup.RecId == null ? 0 : (int)roomGroup.RecId,
                        SaleDate = Convert.ToDateTime(roomGroup.SatisTarihi),
                        IsOption = roomGroup.Opsiyonlu == 1 ? true : false,
                        RoomNumber = roomGroup.OdaSayisi == 0 ? 1 : roomGroup.OdaSayisi,
                        ReservationRemark = roomGroup.VoucherRemark,
                    };

                    // This filter also compares the key fields that can differ between rows of
                    // one room, so each row lands only in the room built from it.
                    var customerDtos = TextReservations
                       .Where(cl => cl.VoucherNumber == item.VoucherNumber
                           && cl.CheckInDate == roomGroup.CheckInDate
                           && cl.CheckOutDate == roomGroup.CheckOutDate
                           && cl.OpOtelKodu == roomGroup.OpOtelKodu
                           && cl.OpPansiyonTipi == roomGroup.OpPansiyonTipi
                           && cl.OpOdaTipi == roomGroup.OpOdaTipi
                           && cl.GroupId == roomGroup.GroupId
                           && cl.AccomAdultPax == roomGroup.AccomAdultPax
                           && cl.AccomChildCount == roomGroup.AccomChildCount
                           && cl.AccomType == roomGroup.AccomType
                           && cl.CancelDate == roomGroup.CancelDate
                           && cl.confirmed == roomGroup.confirmed
                           && cl.SatisTarihi == roomGroup.SatisTarihi
                           && cl.VoucherRemark == roomGroup.VoucherRemark
                           && cl.TextOperatorCode == roomGroup.TextOperatorCode
                           && cl.OperatorId == roomGroup.OperatorId
                           && cl.RecId == roomGroup.RecId)
                       .Select(rt => new
                       {
                           ImportType = rt.ImportType,
                           FirstName = rt.Adi,
                           LastName = rt.Soyadi,
                           BirthDate = rt.BirthDate,
                           Titler = rt.Unvan,
                           Age = (short)(rt.Yasi==null?0:rt.Yasi),
                           DonusHavaalaniKodu = rt.DonusHavaalaniKodu==null?"???":rt.DonusHavaalaniKodu,
                           DonusUcagiKodu = rt.DonusUcagiKodu==null?"???":rt.DonusUcagiKodu,
                           DonusUcusTarihi = rt.DonusUcusTarihi==null?rt.CheckOutDate:rt.DonusUcusTarihi,
                           GidisHavaalaniKodu = rt.GidisHavaalaniKodu==null?"???":rt.GidisHavaalaniKodu,
                           GidisUcakKodu = rt.GidisUcakKodu==null?"???":rt.GidisUcakKodu,
                           GidisUcusSaati = rt.GidisUcusSaati==null?"00:00":rt.GidisUcusSaati,
                           GidisUcusTarihi = rt.GidisUcusTarihi==null?rt.CheckInDate:rt.GidisUcusTarihi,
                           KalkisHavaalani = rt.KalkisHavaalani==null?"???":rt.KalkisHavaalani,
                           OdadakiKacinciKisi = rt.OdadakiKacinciKisi,
                           BuyAmount = rt.BuyAmount,
                           BuyRemark = rt.BuyRemark,
                           SaleAmount = rt.SaleAmount,
                           SaleRemark = rt.SaleRemark,
                           Transfer = rt.Transfer,
                           Code1 = rt.Code1,
                           Code2 = rt.Code2,
                           Code3 = rt.Code3,
                           Code4 = "",
                           varisHavaalaniKodu = rt.varisHavaalaniKodu==null?"???":rt.varisHavaalaniKodu,
                           VarisUcusSaati = rt.VarisUcusSaati==null?"00:00":rt.VarisUcusSaati,
                           GroupId = rt.GroupId,
                           confirmed = false,
                           PassaportNo = rt.PassaportNo,
                           CheckInDate = (DateTime)rt.CheckInDate,
                           CheckOutDate = (DateTime)rt.CheckOutDate,
                           OpOtelKodu = rt.OpOtelKodu,
                           RecId = rt.SiraNo,
                           Passive = rt.CancelReservation,
                           OpContractId = "",
                           OpOdaTipi = rt.OpOdaTipi,
                           VoucherNumber = rt.VoucherNumber
                       })
                       .ToList()
                         ;


                    // room and twin hold the arrival and departure region RecIds rather than
                    // counts. They are not reset per customer, so a customer with no matching
                    // region keeps the value set for an earlier customer in the same room.
                    int adult = 0;
                    int twin = 0;
                    int room = 0;
                    int childAdult = 0;
                    int child = 0;
                    int baby = 0;
                    // Titles starting with "M" count as adults, "C" as children and "I" as babies.
                    // A customer whose Unvan is null adds to none of these counts.
                    foreach (var r in customerDtos)
                    {
                        if (r.Titler != null && r.Titler.StartsWith("M"))
                            adult++;
                        if (r.Titler != null && r.Titler.StartsWith("C"))
                        {
                            childAdult++;
                            child++;
                        }
                        if (r.Titler != null && r.Titler.StartsWith("I"))
                            baby++;

                        // The arrival region is found by matching varisHavaalaniKodu against
                        // RegionCode. For rows read from this sheet that code is the "???"
                        // placeholder.
                        Region ArrivalRegion = Defination.Regions.FirstOrDefault(x => x.RegionCode == r.varisHavaalaniKodu);
                        if (ArrivalRegion != null)
                        {
                            room=ArrivalRegion.RecId;
                        }

                        // The departure region is found from KalkisHavaalani in the same way.
                        Region DepartureRegion = Defination.Regions.FirstOrDefault(x => x.RegionCode == r.KalkisHavaalani);
                        if (DepartureRegion != null)
                        {
                            twin=DepartureRegion.RecId;
                        }
                        // Passengers are shared within a voucher when first name, last name, birth
                        // date and title all match. The existing customer object is then added to
                        // this room as well, instead of creating a new one.
                        if (rezDto.Customers.Any(p => p.FirstName
                               == r.FirstName
                                     && p.LastName == r.LastName && p.BirthDate == r.BirthDate && p.Title == r.Titler))
                        {
                            detailDto.Customers.Add(rezDto.Customers.Where(p => p.FirstName == r.FirstName
                             && p.LastName == r.LastName && p.BirthDate == r.BirthDate && p.Title == r.Titler).FirstOrDefault());
                        }
                        else
                        {
                            // A new customer takes the current minId as its temporary Id. First
                            // and last names longer than 30 characters are cut to 30. Both
                            // transfer flags are set to true.
                            detailDto.Customers.Add(new ReservationCustomerDto{
                                Id=minId,
                                Title=r.Titler,
                                FirstName=r.FirstName.Length>30?r.FirstName.Substring(0,30):r.FirstName,
                                LastName=r.LastName.Length>30?r.LastName.Substring(0,30):r.LastName,
                                PassportNo=r.PassaportNo,
                                BirthDate=r.BirthDate,
                                Age=Convert.ToInt32(r.Age),
                                ArrivalFlight=r.GidisUcakKodu,
                                ArrivalFlightTime=r.GidisUcusSaati,
                                ArrivalLandingTime=r.VarisUcusSaati,
                                ArrivalAirport=r.GidisHavaalaniKodu,
                                ArrivalDepartureAirPort=r.varisHavaalaniKodu,
                                DepartureAirPort=r.DonusHavaalaniKodu,
                                DepartureReturnAirPort=r.KalkisHavaalani,
                                DepartureFlight=r.DonusUcagiKodu,
                                ArrivalAirPortId=room,
                                DepartureAirPortId=twin,
                                HasArrivalTransfer = true,
                                HasDepartureTransfer=true
                            });

                            // Finds the customer just created by its Id and adds the same object
                            // to the voucher-wide list, so later rooms can reuse it.
                            rezDto.Customers.Add(detailDto.Customers.Where(p => p.Id == minId)
                                           .FirstOrDefault());
                        }

                        // Advances once per customer, reused or new, and once more after the room
                        // at the line below. This keeps each new customer's Id distinct.
                        minId++;

                    }
                    minId++;

                    // Child and Baby are written only when their counts are above zero; otherwise
                    // they keep the DTO's defaults.
                    detailDto.Adult = adult;
                    if (childAdult > 0)
                        detailDto.Child = child;
                    if (baby > 0)
                        detailDto.Baby = baby;
                    // Copies the authority cached at the start of this method onto the room.
                    detailDto.Authority = Defination.Authority.RecId;
                    // Hotel cross-mapping rule: the sale date must lie within the sales window,
                    // and the stay must overlap the mapping period. Overlap means the check-in
                    // falls inside, the last night (check-out minus one day) falls inside, or the
                    // stay spans the whole period. Example: period Jun 1 to Jun 30, stay May 28 to
                    // Jun 3; the last night, Jun 2, is inside, so it matches. LastOrDefault picks
                    // the last match in list order.
                    CrossHotelOperator operatorHotel = Defination.CrossHotels
                           .LastOrDefault(r => r.OperatorHotelCode == detailDto.HotelName
                           && detailDto.SaleDate >= r.SalesBegin && detailDto.SaleDate <= r.SalesEnd
                           && ((detailDto.CheckinDate >= r.BeginDate && detailDto.CheckinDate <= r.EndDate)
                           || (detailDto.CheckoutDate.AddDays(-1) >= r.BeginDate && detailDto.CheckoutDate.AddDays(-1) <= r.EndDate)
                           || ((detailDto.CheckinDate <= r.BeginDate && Convert.ToDateTime(detailDto.CheckoutDate).AddDays(-1) >= r.EndDate))));

                    // Without a mapped operator, no operator id, confirmation or transfer types
                    // are set, and rezDto gets no operator.
                    if (op != null)
                    {
                        // The service type list is fetched from the client once for each room that
                        // has an operator. Only entries with SType 1 are used for transfer
                        // lookups.
                        List<ServiceType> transferTypeList = _client.GetServiceTypeList().Where(p => p.SType == 1).ToList();
                        detailDto.OperatorId = op.RecId;
                        // A null operator confirmation is stored as 5.
                        detailDto.OperatorConfirm = op.Confirme == null ? (byte)5 : (byte)op.Confirme;
                        detailDto.Customers.ForEach(r =>
                        {

                            r.ArrivalTransferTypeId = op.TransferType.GetValueOrDefault();
                            r.DepartureTransferTypeId = op.TransferType.GetValueOrDefault();

                            // The rules below run in order, and later matches overwrite earlier
                            // ones. The defaults come from the operator's transfer type. Hotel
                            // codes ending in "O" get "NO" transfer, codes starting with "PRIV"
                            // get the PRIV type, and the listed area codes get the AYT type.
                            // Arrival matches on Code3 while departure matches on Code. An empty
                            // hotel name does not end in "O".
                            if (detailDto.HotelName.EndsWith("O"))
                            {
                                r.ArrivalTransferTypeId = transferTypeList.Where(p => p.Code == "NO").Select(s => s.RecId).FirstOrDefault();
                                r.DepartureTransferTypeId = transferTypeList.Where(p => p.Code == "NO").Select(s => s.RecId).FirstOrDefault();
                            }
                            if (detailDto.HotelName.StartsWith("PRIV"))
                            {
                                r.ArrivalTransferTypeId = transferTypeList.Where(p => p.Code3 == "PRIV").Select(s => s.RecId).FirstOrDefault();
                                r.DepartureTransferTypeId = transferTypeList.Where(p => p.Code == "PRIV").Select(s => s.RecId).FirstOrDefault();
                            }
                            // For a departure airport of "Leeraufe", the departure region is
                            // switched to the "???" region when one exists, and the departure
                            // transfer becomes the "AYTLEER" type.
                            if (r.DepartureReturnAirPort == "Leeraufe")
                            {
                                Region DepartureRegion = Defination.Regions.FirstOrDefault(x => x.RegionCode == "???");
                                if (DepartureRegion != null)
                                {
                                    r.DepartureAirPortId = DepartureRegion.RecId;
                                }
                                r.DepartureReturnAirPort = "???";
                                r.DepartureTransferTypeId = transferTypeList.Where(p => p.Code == "AYTLEER").Select(s => s.RecId).FirstOrDefault();
                            }

                            if (detailDto.HotelName.StartsWith("AYTALAN") ||
                               detailDto.HotelName.StartsWith("AYTSIDE") ||
                               detailDto.HotelName.StartsWith("AYTLARA") ||
                               detailDto.HotelName.StartsWith("AYTBELEK") ||
                               detailDto.HotelName.StartsWith("AYTKEMER"))
                            {
                                r.ArrivalTransferTypeId = transferTypeList.Where(p => p.Code3 == "AYT").Select(s => s.RecId).FirstOrDefault();
                                r.DepartureTransferTypeId = transferTypeList.Where(p => p.Code == "AYT").Select(s => s.RecId).FirstOrDefault();
                            }

                        });

                        // The voucher's operator is overwritten by each room that has one, so the
                        // last such room decides it.
                        rezDto.OperatorId = op.RecId;
                        rezDto.OperatorName = op.OperatorCode;
                    }

                    // Room and board mapping runs only when the hotel mapped. Otherwise HotelId,
                    // RoomId and BoardId keep their defaults, and MapingControl later reports them
                    // as not found.
                    if (operatorHotel != null)
                    {
                        detailDto.HotelId = operatorHotel.HotelRecId;
                        // hotel is read without a null check, so the mapped HotelRecId must exist
                        // in Defination.Hotels. A null hotel confirmation becomes 5.
                        Hotel hotel = Defination.Hotels.LastOrDefault(r => r.RecId == detailDto.HotelId);
                        detailDto.HotelRegionId = hotel.Region;
                        detailDto.HotelConfirm = hotel.Confirme == null ? (byte)5 : (byte)hotel.Confirme;

                        // Room mapping uses the same sale-window and stay-overlap rule as the
                        // hotel. Ordering by Season before LastOrDefault makes the match with the
                        // highest Season win; ties keep list order.
                        CrossRoomType RoomType = Defination.CrossRooms
                            .OrderBy(r=>r.Season)
                            .LastOrDefault(r => r.OperatorGroupId == detailDto.HotelId
                            && r.OperatorRoomCode == detailDto.RoomName
                             && detailDto.SaleDate >= r.SalesBegin && detailDto.SaleDate <= r.SalesEnd
                             && (((detailDto.CheckinDate >= r.BeginDate && detailDto.CheckinDate <= r.EndDate))
                             || (detailDto.CheckoutDate.AddDays(-1) >= r.BeginDate && detailDto.CheckoutDate.AddDays(-1) <= r.EndDate)
                             || ((detailDto.CheckinDate <= r.BeginDate && Convert.ToDateTime(detailDto.CheckoutDate).AddDays(-1) >= r.EndDate))));
                        if (RoomType != null) detailDto.RoomId = RoomType.HotelRoomTypeRecId;

                        // Board mapping applies the same date rule within the mapped hotel. Unlike
                        // rooms it has no season ordering, so the last match in list order wins.
                        CrossBoard boardType = Defination.CrossBoards
                             .LastOrDefault(r => r.HotelRecId == operatorHotel.HotelRecId && r.OperatorBoardCode == detailDto.Board
                             && detailDto.SaleDate >= r.SalesBegin && detailDto.SaleDate <= r.SalesEnd
                             && ((detailDto.CheckinDate >= r.BeginDate && detailDto.CheckinDate <= r.EndDate)
                             || (detailDto.CheckoutDate.AddDays(-1) >= r.BeginDate && detailDto.CheckoutDate.AddDays(-1) <= r.EndDate)
                             || (detailDto.CheckinDate <= r.BeginDate && Convert.ToDateTime(detailDto.CheckoutDate).AddDays(-1) >= r.EndDate)));
                        if (boardType != null) detailDto.BoardId = boardType.BoardRecId;
                    }

                    rezDto.Rooms.Add(detailDto);
                }


                // Vouchers that ended up with no rooms are left out of the result.
                if (!rezDto.Rooms.Any()) continue;

                // The voucher span runs from the earliest room check-in to the latest room
                // check-out across all its rooms.
                rezDto.Authority = Defination.Authority.RecId;
                rezDto.BeginDate = rezDto.Rooms.Min(r =>r.CheckinDate);
                rezDto.EndDate = rezDto.Rooms.Max(r => r.CheckoutDate);

                ReservationDtos.Add(rezDto);
            }
            // Every voucher read is returned, including rooms whose mappings failed; those
            // failures surface in Validate during SaveReservation.
            return ReservationDtos;
        }

        /// <summary>
        /// Oluşturulmuş voucherlari sisteme kayit et
        /// </summary>
        /// <param name="res"></param>
        /// <returns></returns>
        public override NotificationForWeb SaveReservation(ReservationDto res)
        {

            // notify collects errors and descriptions for each room. Save runs only if IsSuccess
            // is still true once all rooms have been checked.
            NotificationForWeb notify = new NotificationForWeb();

            // Loads the "Flights" authority only when it is not cached yet.
            if (Defination.FlightAuthority == null)
                Defination.FlightAuthority = _client.GetAuthoritylist().FirstOrDefault(r => r.FormName == "Flights");

            // CreateNew builds or loads the stored Reservation for this DTO. Its State and
            // existing ReservationDetails drive the branches below.
            Reservation reservation = CreateNew(res);

            notify.IsSuccess = true;

            // A RoomNumber at or above the voucher's room count is reset to 1. Example: with 2
            // rooms, RoomNumber 2 becomes 1 and RoomNumber 1 stays. With a single room, any
            // RoomNumber of 1 or more becomes 1.
            int roomCount = res.Rooms.Count();
            foreach (var item in res.Rooms)
            {
                item.Description = "Aktarıldı";

                if (item.RoomNumber >= roomCount)
                {
                    item.RoomNumber = 1;
                }

                // Validate returns an empty description when the room passed. It returns early,
                // also empty, for rooms with no adults, which the next branch then rejects.
                WebMessage message = Validate(item);

                // Once any room fails, IsSuccess stays false. Later rooms are still checked and
                // described, but none are added and Save is skipped.
                if (!string.IsNullOrEmpty(message.Description))
                {
                    item.Description = message.Description;
                    message.Item = item;
                    notify.Errors.Add(message);
                    notify.IsSuccess = false;
                }
                else if (item.Adult == 0)
                {
                    // A room with no adults is rejected here.
                    message.Description += "Mevcut Kayıt ";
                    item.Description = message.Description;
                    message.Item = item;
                    notify.Errors.Add(message);
                    notify.IsSuccess = false;
                }
                else if (reservation.State == Renlator.Agency.Data.State.Updated && reservation.ReservationDetails
                    .Any(r => r.ReservationType <= 3 && r.RecId > 0 && r.InvoiceCalcControls.Any(s => s.Lock == true)))
                {
                    // An updated reservation with an existing detail whose invoice calculation is
                    // locked rejects every incoming room.
                    item.Description = "Kilit";
                    message.Description += item.Description;
                    notify.IsSuccess = false;
                    message.Item = item;
                    notify.Errors.Add(message);
                }
                else
                {
                    // Existing stored details that match this room's hotel, board, room type and
                    // exact dates. Cancellations use this list to find what to cancel, and new
                    // rooms use it to detect duplicates.
                    List<ReservationDetail> resbdList = reservation.ReservationDetails
                        .Where(r => r.ReservationType <= 3 && r.RecId > 0
                        && r.HotelId == item.HotelId
                        && r.BoardId == item.BoardId
                        && r.RoomTypeId == item.RoomId
                        && r.CheckinDate == item.CheckinDate
                        && r.CheckOutDate == item.CheckoutDate
                        ).ToList();

                    // When a voucher has both new and cancelled rooms, the new room is added unless
                    // an earlier room failed. Missing contracts in this branch only change the
                    // message; the room is still added.
                    if (item.ReservationType != 3 //iptal voucher degil
                        && res.Rooms.Any(r => r.ReservationType == 3) //ipatal voucher  var
                        ) 
                    //ayni voucherde hem iptal var hem yeni satır yapılan Yeni kaydet, iptalin durumu yeni kayıt icinde olacak
                    //daha önceki iptallerden de iptal degistirilmeli
                    {
                        item.Description = "Yeni ve Iptal ";
                        message.Description += item.Description;
                        message.Item = item;
                        notify.Descriptions.Add(message);
                        // CreateRoom builds the stored detail from the DTO; its contract ids are
                        // checked right after.
                        ReservationDetail detail = CreateRoom(item);

                        detail.OpConfirme = item.OperatorConfirm;
                        detail.HtConfirme = item.HotelConfirm;

                        // The contract messages replace the earlier description, but the room is
                        // neither failed nor blocked by them here.
                        if (detail.BuyInvContractId == 0 || detail.SaleInvContractId == 0)
                        {
                            if (detail.BuyInvContractId == 0)
                                message.Description = "Alış Kontratı bulunamadı";
                            if (detail.SaleInvContractId == 0)
                                message.Description += " Satış Kontratı bulunamadı";
                        }

                        // A room is added only if no earlier room in this call failed.
                        if (notify.IsSuccess && detail != null)
                            reservation.ReservationDetails.Add(detail);
                    }
                    else if (item.ReservationType != 3 //iptal voucher degil
                             && resbdList.Any()
                        )
                    {
                        // An identical stored room already exists, so this new room is rejected as
                        // a duplicate.
                        item.Description = "Mevcut kayıt ";
                        message.Description += item.Description;
                        notify.IsSuccess = false;
                        message.Item = item;
                        notify.Descriptions.Add(message);
                    }
                    else if (item.ReservationType != 3 && reservation.State == State.Updated)
                    {
                        // A new room for a reservation already in the Updated state is rejected
                        // the same way, even when no stored room matches.
                        item.Description = "Mevcut kayıt ";
                        message.Description += item.Description;
                        notify.IsSuccess = false;
                        message.Item = item;
                        notify.Descriptions.Add(message);
                    }
                    else if (item.ReservationType == 3 && !resbdList.Any())
                    {
                        // A cancellation with no matching stored room cannot be applied and fails
                        // the whole save.
                        item.Description = "iptal rezervasyon bulunamadı";
                        message.Description += item.Description;
                        message.Item = item;
                        notify.IsSuccess = false;
                        notify.Descriptions.Add(message);
                    }
                    else
                    {
                        // This branch is reached either by a new room with no duplicates on a
                        // reservation not yet Updated, or by a cancellation that matched stored
                        // rooms.
                        ReservationDetail detail = CreateRoom(item);
                        // The remark built by CreateRoom is moved to HotelRemark and Remark is
                        // cleared.
                        detail.HotelRemark = detail.Remark;
                        detail.Remark = "";

                        detail.OpConfirme = item.OperatorConfirm;
                        detail.HtConfirme = item.HotelConfirm;


                        // Here a missing buy or sale contract fails the room, unlike in the mixed
                        // new-and-cancel branch above.
                        if (detail.BuyInvContractId == 0 || detail.SaleInvContractId == 0)
                        {
                            if (detail.BuyInvContractId == 0)
                                message.Description = "Alış Kontratı bulunamadı";
                            if (detail.SaleInvContractId == 0)
                                message.Description += " Satış Kontratı bulunamadı";
                            item.Description = message.Description;
                            message.Item = item;
                            notify.Errors.Add(message);
                            notify.IsSuccess = false;
                        }
                        else
                        {
                            // gelen iptal rezervasyondaki müşterilerin mevcut kayıtlarını iptal et
                            foreach (var old in resbdList)
                            {
                                // For cancellations, each incoming customer is matched by first
                                // and last name against the customers linked to the stored room.
                                if (item.ReservationType == 3)
                                {
                                    foreach (var rs in item.Customers)
                                    {
                                        // On a match the stored room is marked cancelled: type 3,
                                        // both confirmations 3, and State Updated so Save writes
                                        // it back.
                                        if (old.ReservationDetailCustomers.Any(r => reservation.ReservationCustomers.Any(s => s.CustomerId == r.CustomerId && s.Customer.FirstName == rs.FirstName && s.Customer.LastName == rs.LastName)))
                                        {
                                            old.State = State.Updated;
                                            old.ReservationType = 3;
                                            old.HtConfirme = 3;
                                            old.OpConfirme = 3;
                                            // Setting detail to null keeps the cancellation itself
                                            // from being added as a new room.
                                            detail = null;
                                            
                                            item.Description = "Renlator Rezervasyon İptal Edildi";
                                            // If descriptions already exist, for example from a
                                            // mixed new-and-cancel voucher earlier in this call,
                                            // the save is failed and a further "Yeni ve Iptal "
                                            // description is added.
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
                            // A new room is added only when it is still non-null and nothing has
                            // failed so far.
                            if (notify.IsSuccess && detail != null)
                                reservation.ReservationDetails.Add(detail);
                        }

                    }

                }

            }

            // Save runs only when every room passed. A positive ErrorType copies the same error
            // message onto each room.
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
                    // On success each room's own Description is reported back, such as "Aktarıldı"
                    // or the cancellation text.
                    res.Rooms.ForEach(r => notify.Descriptions.Add(new WebMessage { Description = r.Description, Item = r }));
                    res.IsIntegreted = true;
                }
            }

            // The DTO and all its rooms are marked integrated whether or not saving succeeded.
            res.IsIntegreted = true;
            res.Rooms.ForEach(r => r.IsIntegreted = true);
            return notify;
        }


        /// <summary>
        /// Builds a message that lists missing mappings. An empty Description means every mapping
        /// is present.
        /// </summary>
        public WebMessage MapingControl(ReservationDetailDto reservation)
        {
            WebMessage webMessage = new WebMessage();

            // Rooms with no adults get an empty message and are not checked.
            if (reservation.Adult == 0)
            {
                return webMessage;
            }

            // Each missing id adds its text to Description without a separator, so several
            // failures run together in one string.
            if (reservation.HotelId == 0)
            {
                webMessage.Description = "Otel Bulunamadı";
            }

            if (reservation.BoardId == 0)
            {
                webMessage.Description += "Pansiyon bulunamadı";
            }

            if (reservation.RoomId == 0)
            {
                webMessage.Description += "Oda bulunamadı";
            }

            if (reservation.OperatorId == 0)
            {
                webMessage.Description += "Operator bulunamadı";
            }

            if (reservation.RoomNumber == 0)
            {
                webMessage.Description += "Oda sayısı bulunamadı";
            }

            // Both of the remaining returns give back the same message, so the cancellation check
            // does not change the result.
            if (!string.IsNullOrEmpty(webMessage.Description))
            {
                return webMessage;
            }

            if (reservation.ReservationType == 3) //iptal rezervasyon iste eklemeye gerek yok
            {
                return webMessage;
            }
            return webMessage;
        }

        /// <summary>
        /// Checks mappings first, then for new rooms looks for buy and sale contracts and prices.
        /// When none are missing, it stores the contract ids on the DTO itself, and
        /// SaveReservation's CreateRoom then reads them.
        /// </summary>
        public override WebMessage Validate(ReservationDetailDto reservation)
        {
            WebMessage webMessage = new WebMessage();

            // No adults gives an empty message. SaveReservation then handles such a room in its
            // own branch.
            if (reservation.Adult == 0)
            {
                return webMessage;
            }

            // Mapping errors are not returned right away; the checks below can still add to or
            // replace this description.
            webMessage = MapingControl(reservation);

            // Cancellations skip the contract and price checks and return the mapping result.
            if (reservation.ReservationType == 3) //iptal rezervasyon iste eklemeye gerek yok
            {
                return webMessage;
            }

            List<string> voucharList = new List<string>();
            voucharList.Add(reservation.Voucher);
            // When the client returns any entries for this voucher, the room is marked validated
            // and returned without any contract search.
            if (!reservation.IsValidated)
            {
                List<returnMessage> returnMessage = _client.GetVoucher(voucharList);
                if (returnMessage.Any())
                {
                    reservation.IsValidated = true;
                    return webMessage;
                }
            }

            // The search also runs only while one of ContractId or SaleContractId is still 0.
            if (!reservation.IsValidated && (reservation.ContractId == 0 || reservation.SaleContractId == 0))
            {
                // FindContract returns the contract RecIds; the first list is used as buy
                // contracts and the second as sale contracts.
                List<int> BuyContractRecIds = FindContract(0, reservation);
                List<int> SaleContractRecIds = FindContract(1, reservation);
                if (!BuyContractRecIds.Any())
                {
                    webMessage.Description += "Alış kontratı bulunamadı";
                }
                if (!SaleContractRecIds.Any())
                {
                    webMessage.Description += "Satış kontratı bulunamadı";
                }

                // The children sent to the price check are customers titled "Chd" or whose title
                // contains "Inf".
                List<ReservationCustomerDto> childequery = new List<ReservationCustomerDto>();

                foreach (var RecId in BuyContractRecIds)
                {
                    // When a contract's age calculation type is 2, children are sorted oldest
                    // first; otherwise youngest first. YasHesapla then takes their ages in that
                    // order.
                    int? CalculateType = _client.GetContractCalcAge(RecId);
                    if (CalculateType == 2)
                        childequery = reservation.Customers.Where(p => p.Title == "Chd" || p.Title.Contains("Inf")).ToList().OrderByDescending(c => c.Age).ToList();
                    else
                        childequery = reservation.Customers.Where(p => p.Title == "Chd" || p.Title.Contains("Inf")).ToList().OrderBy(c => c.Age).ToList();

                    List<int?> yaslar = YasHesapla(childequery);

                    // The child count passed is Child plus Baby, and the six age slots come from
                    // YasHesapla with -1 for unused ones.
                    bool BuyFiyatIs = _client.CheckContractAccState(reservation.CheckinDate, reservation.CheckoutDate, reservation.SaleDate,
                     reservation.HotelId, reservation.RoomId, RecId, reservation.Adult, reservation.Child + reservation.Baby,
                     yaslar[0].Value, yaslar[1].Value, yaslar[2].Value, yaslar[3].Value, yaslar[4].Value, yaslar[5].Value);

                    if (!BuyFiyatIs)
                    {
                        // A missing buy price replaces any earlier text, such as mapping errors,
                        // with its own message.
                        webMessage.Description = "Alış fiyatı bulunamadı";
                    }
                }

                foreach (var RecId in SaleContractRecIds)
                {
                    int? CalculateType = _client.GetContractCalcAge(RecId);
                    if (CalculateType == 2)
                        childequery = reservation.Customers.Where(p => p.Title == "Chd" || p.Title.Contains("Inf"))
                        .ToList().OrderByDescending(c => c.Age)
                        .ToList();
                    else
                        childequery = reservation.Customers.Where(p => p.Title == "Chd" || p.Title.Contains("Inf"))
                            .ToList().OrderBy(c => c.Age)
                            .ToList();

                    List<int?> yaslar = YasHesapla(childequery);

                    bool SaleFiyatIs = _client.CheckContractAccState(reservation.CheckinDate, reservation.CheckoutDate, reservation.SaleDate,
                        reservation.HotelId, reservation.RoomId, RecId, reservation.Adult, reservation.Child + reservation.Baby,
                        yaslar[0].Value, yaslar[1].Value, yaslar[2].Value, yaslar[3].Value, yaslar[4].Value, yaslar[5].Value);

                    if (!SaleFiyatIs)
                    {
                        // A missing sale price is appended to the description instead.
                        webMessage.Description += " Satış fiyatı bulunamadı";
                    }
                }

                // Contract ids are set only if no error text was collected. The first found id
                // fills the main fields and the second fills the "2" fields; any further ids are
                // ignored.
                if (string.IsNullOrEmpty(webMessage.Description))
                {
                    if (BuyContractRecIds.Any())
                    {
                        reservation.ContractId = BuyContractRecIds[0];
                        reservation.BuyInvContractId = BuyContractRecIds[0];
                        if (BuyContractRecIds.Count > 1)
                        {
                            reservation.ContractId2 = BuyContractRecIds[1];
                            reservation.BuyInvContractId2 = BuyContractRecIds[1];
                        }
                    }

                    if (SaleContractRecIds.Any())
                    {
                        reservation.SaleContractId = SaleContractRecIds[0];
                        reservation.SaleInvContractId = SaleContractRecIds[0];
                        if (SaleContractRecIds.Count > 1)
                        {
                            reservation.SaleContractId2 = SaleContractRecIds[1];
                            reservation.SaleInvContractId2 = SaleContractRecIds[1];
                        }
                    }
                }
            }
            return webMessage;
        }

        /// <summary>
        /// Packs up to six child ages into a fixed list of six, using -1 for empty slots. Example:
        /// ages [3, 7] give [3, 7, -1, -1, -1, -1]. An empty list gives six -1 values.
        /// </summary>
        private List<int?> YasHesapla(List<ReservationCustomerDto> yaslar)
        {
            List<int?> m = new List<int?>
                    {
                        -1,-1,-1,-1,-1,-1
                    };
            if (yaslar.Count > 0)
            {
                if (yaslar.Count() >= 1)
                {
                    m[0] = yaslar[0].Age;
                }
                else
                {
                    m[0] = -1;
                }

                if (yaslar.Count() >= 2)
                {
                    m[1] = yaslar[1].Age;
                }
                else
                {
                    m[1] = -1;
                }

                if (yaslar.Count() >= 3)
                {
                    m[2] = yaslar[2].Age;
                }
                else
                {
                    m[2] = -1;
                }

                if (yaslar.Count() >= 4)
                {
                    m[3] = yaslar[3].Age;
                }
                else
                {
                    m[3] = -1;
                }

                if (yaslar.Count() >= 5)
                {
                    m[4] = yaslar[4].Age;
                }
                else
                {
                    m[4] = -1;
                }

                // The last slot is filled only for exactly six children. With seven, slots 0 to 4
                // hold ages and slot 5 stays -1.
                if (yaslar.Count() == 6)
                {
                    m[5] = yaslar[5].Age;
                }
                else
                {
                    m[5] = -1;
                }
            }

            return m;
        }
        /// <summary>
        /// Returns an empty message without using the voucher or operator id.
        /// </summary>
        public override WebMessage ShareReservationDetail(string voucher, int operatorId)
        {
            WebMessage returnMessage = new WebMessage();
            return returnMessage;
        }

    }
}
