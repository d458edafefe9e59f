/*
 * Reads hotel booking lines from a SQL Server database, groups them by voucher into ReservationDto
 * objects with their rooms and travellers, and sends them to a web API through _client. Config
 * must run first, because it builds the connection string and the Command that every query uses.
 * GetReservations calls GetCustomers once per room line and then tags rooms with "Baby Seat"
 * counts. SaveReservation converts a booking with ConvertEntity, posts it, and on success calls
 * UpdateInterlook, which sets a status that GetReservations filters out. ShareReservationDetail
 * goes the other way: it loads a reservation by voucher from the client and writes its amounts
 * back into dogovorlist prices.
 */
using Renlator.Agency.Data;
using Renlator.Agency.Framework;
using Renlator.Agency.Integrations.Configs;
using Renlator.Agency.Integrations.Contracts;
using Renlator.Agency.WebApiClient;
using Renlator.Library.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using IIntegrationConfig = Renlator.Agency.Data.IIntegrationConfig;

namespace Renlator.Agency.Integrations.Services
{
    public class InTouristReservationService : ReservationService
    {
        /// <summary>
        /// Set by Config through a cast; holds the database location and credentials.
        /// </summary>
        InTouristIntegrationConfig _config;
        /// <summary>
        /// Shared by every query in this class; ShareReservationDetail replaces it with a new
        /// Command on each call.
        /// </summary>
        Command _cmd;
        public InTouristReservationService(RestClient client, IIntegrationConfig config) : base(client, config)
        {
            Config(config);
        }
        /// <summary>
        /// Only the config is applied here; no RestClient is passed to the base, so methods that
        /// use _client depend on what the base sets by default.
        /// </summary>
        public InTouristReservationService(IIntegrationConfig config)
        {
            Config(config);
        }
        public override void Config(IIntegrationConfig config)
        {
            // The cast throws InvalidCastException if an IIntegrationConfig of another type is
            // passed.
            _config = (InTouristIntegrationConfig)config;
            // SQL Server login is used because IntegratedSecurity is false, and
            // MultipleActiveResultSets lets several commands keep readers open on one connection.
            datastring = new SqlConnectionStringBuilder()
            {
                DataSource = _config.DataSource,
                InitialCatalog = _config.InitialCatalog,
                UserID = _config.Username,
                Password = _config.Password,
                IntegratedSecurity = false,

                MultipleActiveResultSets = true
            };
            _cmd = new Command(datastring.ConnectionString);
        }

        public override WebMessage ChangeReservationStatus(ReservationDto res)
        {
            WebMessage wm = new WebMessage();
            return wm;
        }

        /// <summary>
        /// Kept after Config so ShareReservationDetail can build a fresh Command from the same
        /// connection string.
        /// </summary>
        private SqlConnectionStringBuilder datastring;

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Hara
        /// becomes O''Hara; null stays null and concatenates as empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public override List<ReservationDto> GetReservations()
        {
            // Each result row is one dogovorlist line joined to its DOGOVOR header and lookup
            // tables, capped at the 500 latest check-ins. Inner joins drop lines with no match in
            // any lookup, and hotels with PR_KEY 0 or below. The DG_STATUSNEW filter (0, 1, 2)
            // excludes bookings that UpdateInterlook has set to 3.
            var sql = @" select top 500  DG.DG_STATUS as Status,DG.DG_STATUSNEW as StatusNew,DG.DG_KEY as ReservationId,dogovorlist.DL_KEY as RecId,op.PR_NAME as operator,DL_DGCODE as Voucher, ht.PR_NAME as 'Hotel',RC_NAME as Room, RT_CODE as RoomType, AC_NAME as Pax, PN_NAME as Board, DL_NAME,DL_DATE as CheckinDate,DL_DATEEND as CheckOutDate  ,DL_CREATEDATE as SaleDate, RTRIM(LTRIM(region.RG_NAME)) as Region,DG_NOTES 
  from dogovorlist (NOLOCK) 
  join DOGOVOR DG (NOLOCK) on DG.DG_KEY = dogovorlist.DL_DGKEY 
  join ROOMCATEGORY (nolock) on DL_SUBCODE3 = RC_KEY 
  join ROOMTYPE     (nolock) on DL_SUBCODE1 = RT_KEY 
  join PANSION      (nolock) on DL_SUBCODE2 = PN_KEY 
  join ACCOMODATION (nolock) on DL_ACKEY = AC_KEY 
  join partners ht (nolock) on ht.PR_KEY = DL_CODE AND ht.PR_KEY > 0 
  join partners op with (nolock) on op.PR_KEY = DL_PRKEY 
  join CITYDICTIONARY city with (nolock) on city.CT_KEY = ht.PR_CTKEY 
  join REGION region with (nolock)on region.RG_KEY = city.CT_RGKEY 
  where  DL_SVKEY = 1 and DG.DG_STATUS in( 1,7) and DG_STATUSNEW in (0,1,2) 
  order by DL_DATE desc";

            var orders = _cmd.ExecuteSelectCommand(sql);

            // Field<int> and Field<DateTime> throw when the column holds DBNull, so one null key
            // or date fails the whole call.
            var rows = orders.AsEnumerable().Select(row =>
            new ReservationDetailDto
            {
                Voucher = row.Field<string>("Voucher"),
                HotelName = row.Field<string>("Hotel"),
                RoomName = row.Field<string>("Room"),
                CheckinDate = row.Field<DateTime>("CheckinDate"),
                CheckoutDate = row.Field<DateTime>("CheckOutDate"),
                Board = row.Field<string>("Board"),
                Pax = row.Field<string>("Pax"),
                SaleDate = row.Field<DateTime>("SaleDate"),
                Operator = row.Field<string>("operator"),
                RecId = row.Field<int>("RecId"),
                ReservationId = row.Field<int>("ReservationId"),
                Status = row.Field<int>("Status"),
                StatusNew = row.Field<int>("StatusNew"),
                Region = row.Field<string>("Region"),
                OperatorRemark = row.Field<string>("DG_NOTES")
            }

            ).ToList();

            // One entry per voucher, in the order vouchers first appear. Max on strings picks the
            // alphabetically last value when the lines of a voucher disagree.
            var gs = rows.GroupBy(rs => rs.Voucher).Select(grp => new
            {
                Voucher = grp.Key,
                OperatorName = grp.Max(r => r.Operator),
                BeginDate = grp.Min(r => r.CheckinDate),
                EndDate = grp.Max(r => r.CheckoutDate),
                Region = grp.Max(r => r.Region)
            });

            // Shared counter across every booking in this call, so each traveller gets a distinct
            // RecId: the first gets -2147483648, the next -2147483647, and so on.
            int maxCustomerId = Int32.MinValue;
            List<ReservationDto> gr = new List<ReservationDto>();

            foreach (var item in gs) //bookings
            {

                // Rescans all rows for each voucher, so the work grows with vouchers times rows.
                var w = rows.Where(r => r.Voucher == item.Voucher).ToList();
                ReservationDto sr = new ReservationDto();
                sr.BeginDate = item.BeginDate;
                sr.EndDate = item.EndDate;
                sr.Voucher = item.Voucher;
                sr.OperatorName = item.OperatorName;
                sr.Region = item.Region;
                sr.Authority = 0;
                foreach (var row in w)// rooms
                {
                    // Adult and Child counts come from parsing the Pax text with GetAccType and
                    // are cast to int.
                    AccomodationbyExcel m = GetAccType(row.Pax);
                    row.Adult = (int)m.Adult;
                    row.Child = (int)m.Child;

                    // Runs one query per room, plus one more per traveller inside GetCustomers.
                    row.Customers = GetCustomers(item.Voucher, row.RecId); // customers
                    row.Authority = 0;
                    foreach (var cust in row.Customers) //populate customer ages
                    {
                        // The age is measured at the room's check-in date. A missing birth date,
                        // or one equal to DateTime.MinValue, gives age 0.
                        cust.Age = cust.BirthDate.HasValue && cust.BirthDate != new DateTime(1, 1, 1) ? (byte)row.CheckinDate.AgeCalc(cust.BirthDate.Value) : (byte)0;

                        cust.RecId = maxCustomerId;
                        maxCustomerId++;
                        // The same customer object is held in both the room's list and the
                        // booking's list, so a change to one shows in the other.
                        sr.Customers.Add(cust);
                    }
                }
                sr.Rooms = w;

                // The begin and end dates are set again from the rooms: the earliest check-in and
                // the latest check-out.
                sr.BeginDate = sr.Rooms.Min(r => r.CheckinDate);
                sr.EndDate = sr.Rooms.Max(r => r.CheckoutDate);
                //if deleted reservation not imported to system again.
                if ((sr.Customers ?? new List<ReservationCustomerDto>()).Count == 0 &&
                    sr.Rooms.Select(p => p.SaleDate).FirstOrDefault() >= DateTime.Now.AddMinutes(-1))
                {

                }
                else
                {
                    // Reached unless the booking has no travellers and its first room was sold
                    // within the last minute. A skipped booking keeps its status, so a later call
                    // reads it again.
                    gr.Add(sr);
                }
            }

            // Second pass: for each room, the voucher's lines with DL_SVKEY 5 are loaded, and
            // those whose DL_KEY equals the room's RecId and whose name contains "Baby Seat" are
            // counted; two matches give Code2 "Baby Seat:2". The same query runs again for every
            // room of the voucher.
            foreach (var item in gr)
            {
                foreach (var r in item.Rooms)
                {
                    try
                    {
                        var sqlsearch = "select DL_DGCODE, SL_NAME, DL_DATE,DL_KEY  from dogovorlist join servicelist on DL_CODE = SL_KEY where DL_SVKEY = 5 and dl_dgcode ='" + EscapeSql(item.Voucher) + "'";
                        var dtsearch = _cmd.ExecuteSelectCommand(sqlsearch);
                        if (dtsearch == null) continue;
                        if (dtsearch.Rows.Count == 0) continue;
                        int _findBS = 0;
                        foreach (DataRow row in dtsearch.Rows)
                        {
                            if (r.RecId == Convert.ToInt32(row[3]) && row[1].ToString().Contains("Baby Seat"))
                                _findBS++;
                        }

                        if (_findBS > 0)
                            r.Code2 = "Baby Seat:" + _findBS.ToString();

                    }
                    catch
                    {
                        // Any failure skips only this room and leaves its Code2 unchanged.
                        continue;
                    }
                }

            }
            return gr;
        }

        /// <summary>
        /// Builds the header with CreateTempNew and adds one detail from CreateTempRoom per room,
        /// in the order of res.Rooms.
        /// </summary>
        public TempReservation ConvertEntity(ReservationDto res)
        {
            TempReservation tre = CreateTempNew(res);

            foreach (var r in res.Rooms)
            {
                TempReservationDetail td = CreateTempRoom(r);

                tre.TempReservationDetails.Add(td);
            }

            return tre;
        }

        /// <summary>
        /// Sets DG_STATUSNEW to 3, which is outside the 0–2 filter in GetReservations. Rooms of the
        /// same booking share a ReservationId, so the same DOGOVOR row may be updated several
        /// times.
        /// </summary>
        public void UpdateInterlook(ReservationDto res)
        {
            foreach (var p in res.Rooms)
            {
                _cmd.ExecuteNonQuery("update DOGOVOR set DG_STATUSNEW=3 where DG_KEY= " + p.ReservationId.ToString());
            }
        }

        /// <summary>
        /// An ErrorType above zero is treated as failure: its message is returned and the database
        /// is left unmarked, so the booking is read again later. Exceptions from the client or the
        /// update are not caught here.
        /// </summary>
        public override NotificationForWeb SaveReservation(ReservationDto res)
        {
            NotificationForWeb note = new NotificationForWeb();
            var tre = ConvertEntity(res);
            returnMessage r = _client.UpdateTempReservation(tre);
            if (r.ErrorType > 0)
                note.Errors.Add(new WebMessage() { Description = r.Message });
            else
            {
                res.IsIntegreted = true;
                UpdateInterlook(res);
            }

            return note;
        }

        /// <summary>
        /// Returns the voucher's travellers who are linked through TURISTSERVICE to the line with
        /// key id. TU_SEX 0–3 maps to Mr, Mrs, Chd and Inf, and any other value gives a null Title.
        /// Arrival joins use lines with DL_CODE 1 and departure joins use DL_CODE 2. The group by
        /// with Max keeps one row per traveller even when several such lines match.
        /// </summary>
        private List<ReservationCustomerDto> GetCustomers(string voucher, int id)
        {
            var sql = @" SELECT 
   TU_KEY as RecId, TU_SEX ,  
   case when TU_SEX = 0 then 'Mr' 
        when TU_SEX = 1 then 'Mrs' 
        when TU_SEX = 2 then 'Chd' 
        when TU_SEX = 3 then 'Inf' 
   end as Title,  
   TU_DGKEY, 
   TU_FIRSTNAME as FirstName,  
   TU_NAME as LastName,  
   TU_BIRTHDAY as BirthDate,  
   TU_PASSPORTNUM as PassportNo,  
   TU_PASSPORTSER as PassportSerialNo, 
   Max(DG_FLIGHTNUM) as ArrivalFlight, 
   Max(DG_FLIGHTNUMBACK) as DepartureFlight 
    ,Max(Arrival.PP_NAME) as 'ArrivalAirport',  
    Max(ArrivalHotel.PR_NAME) as 'ArrivalHotel',  
    Max(Departure.PP_NAME) as 'DepartureAirPort',  
    Max(DepartureHotel.PR_NAME) as 'DepartureHotel',  
    Max(srcType.TT_NAME) as ArrivalTransferType, 
    Max(trgType.TT_NAME) as DepartureTransferType  
    ,Max(arr.DL_DATE) as ArrDate, Max(depp.DL_DATE) as DeppDate
    FROM TURIST with(nolock)  
   join DOGOVOR with(nolock) on DG_CODE = TU_DGCODE  collate cyrillic_general_ci_as  
   left outer join dogovorlist Arr with (nolock) on TU_DGKEY = Arr.DL_DGKEY and Arr.DL_CODE = 1 and Arr.DL_SVKEY = 2  
   left outer join PARTNERS ArrivalHotel with(nolock) on ArrivalHotel.PR_KEY = Arr.DL_SUBCODE3  
   left outer join dogovorlist Depp with(nolock) on TU_DGKEY = Depp.DL_DGKEY and Depp.DL_CODE = 2 and Depp.DL_SVKEY = 2  
   left outer join PARTNERS DepartureHotel with(nolock) on DepartureHotel.PR_KEY = Depp.DL_SUBCODE2  
   left outer join PICKUPPOINT Arrival with(nolock) on Arrival.PP_KEY = Arr.DL_SUBCODE2  
   left outer join PICKUPPOINT Departure with(nolock) on Departure.PP_KEY = Depp.DL_SUBCODE3  
   left outer join transfertype srcType with(nolock) on srcType.TT_KEY = Arr.DL_SUBCODE1  
   left outer join transfertype trgType with(nolock)on trgType.TT_KEY = Depp.DL_SUBCODE1  
   WHERE TU_DGCODE = '" + EscapeSql(voucher) + @"'  
   and Exists(select* from TURISTSERVICE where TU_DLKEY = " + id.ToString() + @" and TU_TUKEY = TURIST.TU_KEY) 
  group by TU_KEY,TU_SEX,TU_DGKEY,TU_FIRSTNAME,TU_NAME,TU_BIRTHDAY,TU_PASSPORTNUM,TU_PASSPORTSER ";
            var dt = _cmd.ExecuteSelectCommand(sql);

            // The flight fields are set to fixed text, not to the ArrivalFlight and
            // DepartureFlight columns the query returns.
            var custs = dt.AsEnumerable().Select(row =>
            new ReservationCustomerDto
            {

                FirstName = row.Field<string>("FirstName"),
                LastName = row.Field<string>("LastName"),
                BirthDate = row.Field<DateTime?>("BirthDate"),
                Title = row.Field<string>("Title"),
                Id = row.Field<int>("RecId"),
                PassportNo = row.Field<string>("PassportNo"),
                PassportSerialNo = row.Field<string>("PassportSerialNo"),
                ArrivalFlight = "UNKNOWN AYT",
                DepartureFlight = "UNKNOWN AYT",
                ArrivalAirport = row.Field<string>("ArrivalAirport"),
                ArrivalHotel = row.Field<string>("ArrivalHotel"),
                DepartureAirPort = row.Field<string>("DepartureAirPort"),
                DepartureHotel = row.Field<string>("DepartureHotel"),
                ArrivalTransferType = row.Field<string>("ArrivalTransferType"),
                DepartureTransferType = row.Field<string>("DepartureTransferType"),
                ArrDate = row.Field<DateTime?>("ArrDate"),
                DeppDate = row.Field<DateTime?>("DeppDate")
            }
            ).ToList();

            // One extra query per traveller. The transfer flags are set only when a linked line
            // with DL_CODE 1 or 2 exists; otherwise they keep their default values.
            foreach (var item in custs)
            {
                sql = @" select DL_CODE from turist with (nolock)  join turistservice with (nolock) on TU_KEY = TU_TUKEY 
  join dogovorlist with (nolock) on TU_DLKEY = DL_KEY and DL_SVKEY = 2 
 where TU_DGCODE = '" + EscapeSql(voucher) + @"' and TU_KEY = " + item.Id.ToString() + @" and DL_SVKEY = 2 ";
                var dt2 = _cmd.ExecuteSelectCommand(sql);
                if (dt2.Rows.Count > 0)
                {
                    // DataTable.Select takes a filter expression and returns the matching rows, or
                    // an empty array.
                    var r1 = dt2.Select("DL_CODE=1");
                    if (r1.Length > 0)
                    {
                        item.HasArrivalTransfer = true;
                    }
                    var r2 = dt2.Select("DL_CODE=2");
                    if (r2.Length > 0)
                    {
                        item.HasDepartureTransfer = true;
                    }

                }
            }
            return custs;
        }

        public override WebMessage Validate(ReservationDetailDto reservation)
        {
            WebMessage res = new WebMessage();

            return res;
        }

        /// <summary>
        /// Uses a fresh Command, so this method does not depend on earlier query state. lockdates
        /// is truncated before anything else, even when the reservation has no details.
        /// </summary>
        public override WebMessage ShareReservationDetail(string voucher, int operatorId)
        {
            _cmd = new Command(datastring.ConnectionString);

            WebMessage result = new WebMessage();

            try
            {
                var rsr = _client.GetReservationByVoucher(voucher, operatorId);
                double? acHotel = 0;
                double? acArr = 0;
                double? acDep = 0;
                string sql = "";
                int i = 0;
                string rsrSourceStringId = "";

                sql = " truncate table lockdates";
                i = _cmd.ExecuteNonQuery(sql, null, System.Data.CommandType.Text);
                foreach (var item in rsr.ReservationDetails)
                {
                    // Only details with ReservationType 2 or below and a non-empty sourceStringId
                    // are written back.
                    if (item.ReservationType > 2 || string.IsNullOrEmpty(item.sourceStringId))
                        continue;

                    // Enumerable.Sum over double? ignores nulls and returns 0 for no matches, so
                    // the totals never become null. Hotel and arrival totals use ServiceType 2,
                    // split by RoundTrip 1 or 2; the departure total uses ServiceType 3.
                    acHotel = acHotel + item.InvoiceCalcControls.Where(r =>
                            r.ServiceType == 2 && r.RoundTrip == 1 && r.BuySale == 1)
                        .Sum(r => r.Amount);
                    acArr = acArr + item.InvoiceCalcControls.Where(r =>
                        r.ServiceType == 2 && r.RoundTrip == 2 && r.BuySale == 1).Sum(r => r.Amount);
                    acDep = acDep + item.InvoiceCalcControls.Where(r => r.ServiceType == 3 && r.BuySale == 1)
                                .Sum(r => r.Amount).GetValueOrDefault();

                    if (item.Amount > 0)
                    {
                        // sourceStringId is matched against DL_KEY, so it must hold that line's
                        // key as text.
                        sql = "Update dogovorlist set DL_PRICE=@DL_PRICE  where DL_SVKEY=1 and DL_KEY =@SourceId ";
                        SqlParameter[] par = new SqlParameter[]
                        {
                       new SqlParameter("DL_PRICE", item.Amount.GetValueOrDefault()),
                       new SqlParameter("SourceId", item.sourceStringId)
                        };
                        i = _cmd.ExecuteNonQuery(sql, par, CommandType.Text);


                    }
                    // The last qualifying detail's key identifies the booking (DL_DGKEY) for the
                    // updates that follow.
                    rsrSourceStringId = item.sourceStringId;
                }


                // Hotel and arrival totals are combined: every DL_SVKEY 2 line of the booking is
                // set to 0, then only the earliest one by DL_DATE gets the sum. For example, 40 +
                // 60 leaves 100 on the first line and 0 on the rest.
                if (!string.IsNullOrEmpty(rsrSourceStringId) && acHotel + acArr > 0)
                {
                    sql = @"Update dogovorlist set DL_PRICE=0 where  DL_SVKEY=2 and DL_DGKEY in (select DL_DGKEY from dogovorlist where  DL_KEY =@SourceId ) ";
                    SqlParameter[] par2 = new SqlParameter[]
                   {
                       new SqlParameter("DL_PRICE", acHotel+acArr),
                       new SqlParameter("SourceId", rsrSourceStringId)
                   };
                    i = _cmd.ExecuteNonQuery(sql, par2, CommandType.Text);

                    sql = @"Update dogovorlist set DL_PRICE=@DL_PRICE where  DL_KEY =( SELECT TOP 1 DL_KEY FROM dogovorlist WHERE DL_SVKEY=2 and DL_DGKEY in (select DL_DGKEY from dogovorlist where  DL_KEY = @SourceId) order by DL_DATE ) ";

                    par2 = new SqlParameter[]
                  {
                       new SqlParameter("DL_PRICE", acHotel+acArr),
                       new SqlParameter("SourceId", rsrSourceStringId)
                  };
                    i = _cmd.ExecuteNonQuery(sql, par2, CommandType.Text);

                }

                // Every DL_SVKEY 5 line of the booking receives the full departure total, not a
                // share of it.
                if (!string.IsNullOrEmpty(rsrSourceStringId) && acDep > 0)
                {
                    sql = @"Update dogovorlist set DL_PRICE=@DL_PRICE where  DL_SVKEY=5 and  DL_DGKEY in (select DL_DGKEY from dogovorlist where DL_KEY = @SourceId )";
                    SqlParameter[] par3 = new SqlParameter[]
                 {
                       new SqlParameter("DL_PRICE",acDep.GetValueOrDefault()),
                       new SqlParameter("SourceId", rsrSourceStringId)
                 };
                    i = _cmd.ExecuteNonQuery(sql, par3, CommandType.Text);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a null reservation from the client, is returned as text.
                // Updates that ran before the failure stay in the database.
                result.Description = ex.Message;
            }

            return result;
        }
    }
}
