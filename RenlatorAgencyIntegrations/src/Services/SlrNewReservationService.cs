/*
 * Turns an operator text file into reservation objects and writes them to the back end through the
 * RestClient. GetReservations reads the file at _config.FilePath, turns each long '¿'-separated
 * line into a ReservationImport in TextReservations, attaches indented remark lines to the
 * preceding voucher, and numbers rooms by each person's position. It then builds one
 * ReservationDto per voucher, with rooms and customers resolved against the Defination hotel,
 * room, board and region lists. SaveReservation takes one of those DTOs and either cancels the
 * stored reservation for its voucher, or builds it with CreateNew and CreateRoom, checks each room
 * with Validate, and calls Save only when every room passed. _config must be set, by the
 * two-argument constructor or by Config, before GetReservations runs, because the file path and
 * operator id come from it.
 */
using Renlator.Agency.Integrations.Configs;
using Renlator.Agency.Integrations.Contracts;
using Renlator.Agency.Data;
using Renlator.Library.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using IIntegrationConfig = Renlator.Agency.Data.IIntegrationConfig;

namespace Renlator.Agency.Integrations.Services
{
    /// <summary>
    /// Reservation service for the "SLR" text operator. It reads bookings from a file rather than
    /// from a web feed. Saving, validation and contract lookup are done here on top of the base
    /// ReservationService helpers CreateNew, CreateRoom, Save and FindContract.
    /// </summary>
    public class SlrNewReservationService : ReservationService
    {
        /// <summary>
        /// Holds the typed configuration. It is set only through Config and stays null until then.
        /// GetReservations reads FilePath and OperatorId from it.
        /// </summary>
        SlrNewIntegrationConfig _config;
        /// <summary>
        /// Passes the config to the base constructor and also runs Config, so _config is ready as
        /// soon as the object exists.
        /// </summary>
        public SlrNewReservationService(WebApiClient.RestClient client, IIntegrationConfig config)
           : base(client, config)
        {
            this.Config(config);
        }

        /// <summary>
        /// Leaves _config null, so Config must be called before GetReservations.
        /// </summary>
        public SlrNewReservationService(WebApiClient.RestClient client)
            : base(client)
        {
        }
        public SlrNewReservationService()
        {
        }

        public override void Config(IIntegrationConfig config)
        {
            // A direct cast, so any other IIntegrationConfig implementation throws
            // InvalidCastException here. A null config is stored as null.
            _config = (SlrNewIntegrationConfig)config;
        }

        /// <summary>
        /// Returns an empty message without contacting the client.
        /// </summary>
        public override WebMessage ChangeReservationStatus(ReservationDto res)
        {
            var result = new WebMessage();
            return result;
        }
        /// <summary>
        /// Works in three passes. The first parses the file into TextReservations plus a remark
        /// list per voucher. The second checks the person positions and assigns GroupId and RecId
        /// after sorting by voucher. The third groups the rows into rooms and customers for each
        /// voucher and maps them to hotel, room and board ids.
        /// </summary>
        public override List<ReservationDto> GetReservations()
        {
            string filePath = _config.FilePath;
            // The "Reservations" authority is looked up once and then reused from Defination.
            // FirstOrDefault leaves it null when no form matches, and its RecId is read later when
            // rooms are built.
            if (Defination.Authority == null)
            {
                Defination.Authority = _client.GetAuthoritylist().FirstOrDefault(r => r.FormName == "Reservations");
            }
            // Replaced on every call, so rows from an earlier import do not carry into this one.
            TextReservations = new List<ReservationImport>();
            var remarks = new List<MyRemark>();
            var reservations = new List<ReservationDto>();
            using (StreamReader file = new StreamReader(filePath, System.Text.Encoding.UTF8))
            {
                string ReadText = string.Empty;
                // Counts accepted record lines from 1 in file order. Skipped lines do not advance
                // it.
                int siraNo = 0;
                StreamReader sr = new StreamReader(filePath, Encoding.UTF8);
                string alltexts = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();

                // Each physical line is either empty (skipped), a remark continuation (first
                // character is whitespace), or a record line.
                while ((ReadText = file.ReadLine()) != null)
                {
                    string t1 = "";
                    if (ReadText.Length > 0)
                    {
                        t1 = ReadText.Substring(0, 1);
                    }
                    else
                    {

                        continue;
                    }
                    // A line whose first character is whitespace continues the previous record as
                    // a remark.
                    if (string.IsNullOrWhiteSpace(t1) || string.IsNullOrEmpty(t1))
                    {

                        if ((ReadText.Length >= 4))
                        {
                            // Remarks attach to the voucher of the last row added to
                            // TextReservations. If the lines just above were skipped (too short,
                            // or a TR row with CO or CX), the remark goes to the last accepted
                            // voucher instead. When no row exists yet, the index Count-1 is -1 and
                            // throws.
                            var rem = remarks.Where(p => p.Voucher == TextReservations[TextReservations.Count - 1].VoucherNumber).FirstOrDefault();
                            if (rem != null)
                            {
                                // Appends to the existing remark for the same voucher. Each piece
                                // ends with a space, so "    LATE ARRIVAL" then "    SEA VIEW"
                                // give "LATE ARRIVAL SEA VIEW ".
                                remarks[remarks.FindIndex(p => p.Voucher == TextReservations[TextReservations.Count - 1].VoucherNumber)].Remark += ReadText.Substring(4).Trim() + " ";

                            }
                            else
                            {
                                // First remark seen for this voucher.
                                var mr = new MyRemark
                                {
                                    Remark = ReadText.Substring(4).Trim() + " ",
                                    Voucher = TextReservations[TextReservations.Count - 1].VoucherNumber
                                };
                                remarks.Add(mr);
                            }
                            continue;
                        }

                    }
                    t1 = ReadText.Substring(0, 1);
                    if (!string.IsNullOrWhiteSpace(t1) && !string.IsNullOrEmpty(t1))
                    {
                        var res = new ReservationImport();
                        // Record lines shorter than 180 characters are dropped silently, without
                        // an error row and without a SiraNo.
                        if (ReadText.Length >= 180)
                        {
                            // Fields are separated by '¿'. Column 0 is not read, and columns up to
                            // index 23 are used, so a line with fewer fields throws
                            // IndexOutOfRangeException.
                            var cols = ReadText.Split('¿');
                            res.ErrorMessage = string.Empty;
                            res.ResInfo = string.Empty;
                            res.VoucherNumber = cols[1].TrimEnd();

                            res.Unvan = cols[2].TrimEnd();
                            // Only these five title codes pass without error. For any other code,
                            // the message is assigned rather than appended and has no line break.
                            if (res.Unvan != "FRAU" && res.Unvan != "HERR" && res.Unvan != "INF." && res.Unvan != "KIND" && res.Unvan != "INF")
                            {
                                res.ErrorMessage = res.Unvan + "Title Hatalı";
                            }
                            res.Turu = "Yeni";
                            // Replacements run in this order so that "INF." becomes "Inf" before
                            // the plain "INF" rule can leave a trailing dot. "FRAU" gives "Mrs",
                            // "HERR" gives "Mr", "KIND" gives "Chd", and a bare "G" gives "Mr".
                            res.Unvan = res.Unvan.Replace("FRAU", "Mrs");
                            res.Unvan = res.Unvan.Replace("HERR", "Mr");
                            res.Unvan = res.Unvan.Replace("INF.", "Inf");
                            res.Unvan = res.Unvan.Replace("KIND", "Chd");
                            res.Unvan = res.Unvan.Replace("G", "Mr");
                            res.Unvan = res.Unvan.Replace("INF", "Inf");
                            // Field errors accumulate in ErrorMessage, one per line.
                            res.ErrorMessage += string.IsNullOrEmpty(res.VoucherNumber) ? "Voucher No hatalı veya belirsiz" + Environment.NewLine : string.Empty;
                            res.ErrorMessage += string.IsNullOrEmpty(res.Unvan) ? "Unvan hatalı veya belirsiz" + Environment.NewLine : string.Empty;
                            // Names come as "SURNAME, FIRSTNAME". "DOE, JANE" gives Soyadi "DOE"
                            // and Adi "JANE". Without a comma, the whole text is used for both.
                            var names = cols[3].TrimEnd().Split(',');
                            res.Soyadi = names[0].TrimEnd();
                            if (names.Length > 1)
                            {
                                res.Adi = names[1].TrimEnd().TrimStart();
                            }
                            else
                            {
                                res.Adi = names[0].TrimEnd().TrimStart();
                            }
                            res.ErrorMessage += string.IsNullOrEmpty(res.Soyadi) ? "Soyadı hatalı veya belirsiz" + Environment.NewLine : string.Empty;
                            res.ErrorMessage += string.IsNullOrEmpty(res.Adi) ? "Adı No hatalı veya belirsiz" + Environment.NewLine : string.Empty;
                            // An empty age gives 0 and an error. A non-empty but non-numeric age
                            // leaves Yasi unset and adds no error.
                            string gh = cols[4].Trim();
                            if (!string.IsNullOrEmpty(gh))
                            {
                                if (gh.IsNumeric())
                                {
                                    res.Yasi = Convert.ToInt32(gh);
                                }
                            }
                            else
                            {
                                {
                                    res.Yasi = 0;
                                    res.ErrorMessage = res.ErrorMessage + "Yaşı hatalı veya belirsiz" + Environment.NewLine;
                                }
                            }
                            res.OpOtelKodu = cols[5].TrimEnd();
                            res.TrType = cols[6].TrimEnd();
                            res.ErrorMessage += string.IsNullOrEmpty(res.OpOtelKodu) ? "Otel kodu hatalı veya belirsiz" + Environment.NewLine : string.Empty;
                            res.OpOdaTipi = cols[6].TrimEnd();
                            res.ErrorMessage += string.IsNullOrEmpty(res.OpOdaTipi) ? "Oda tipi hatalı veya belirsiz" + Environment.NewLine : string.Empty;
                            res.OpPansiyonTipi = cols[7].TrimEnd();
                            res.ErrorMessage += string.IsNullOrEmpty(res.OpPansiyonTipi) ? "Pansiyon tipi hatalı veya belirsiz" + Environment.NewLine : string.Empty;
                            var v1 = cols[8].TrimEnd();
                            // "--.--.--" stands for an open date and becomes 1900-01-01. An
                            // unparsable date becomes null with an error. A null date becomes
                            // 1900-01-01 when the room is built.
                            if (v1 == "--.--.--")
                            {
                                res.CheckInDate = new DateTime(1900, 1, 1);
                            }
                            else
                            {
                                // Dates are two-digit-year "dd.MM.yy" with the current culture, so
                                // "15.06.24" parses as 15 June of the year the culture's calendar
                                // maps "24" to.
                                if (DateTime.TryParseExact(v1, "dd.MM.yy", null, System.Globalization.DateTimeStyles.None, out DateTime ckIn))
                                {
                                    res.CheckInDate = ckIn;
                                }
                                else
                                {
                                    res.ErrorMessage = res.ErrorMessage + "Chek In tarihi hatalı" + Environment.NewLine;
                                    res.CheckInDate = null;
                                }
                            }
                            // Check-out follows the same three cases as check-in.
                            var v2 = cols[9].TrimEnd();
                            if (v2 == "--.--.--")
                            {
                                res.CheckOutDate = new DateTime(1900, 1, 1);
                            }
                            else
                            {
                                if (DateTime.TryParseExact(v2, "dd.MM.yy", null, System.Globalization.DateTimeStyles.None, out DateTime ckOut))
                                {
                                    res.CheckOutDate = ckOut;
                                }
                                else
                                {
                                    res.ErrorMessage = res.ErrorMessage + "Chek out tarihi hatalı" + Environment.NewLine;
                                    res.CheckOutDate = null;
                                }
                            }
                            // Number of nights. On non-numeric text, the error is added only while
                            // GecelemeSayisi still equals 0.
                            var v3 = cols[10].TrimEnd();
                            if (v3.IsNumeric())
                            {
                                res.GecelemeSayisi = Convert.ToInt32(v3);
                            }
                            else { res.ErrorMessage = res.ErrorMessage + (res.GecelemeSayisi == 0 ? "Geceleme sayısı hatalı veya belirsiz" + Environment.NewLine : string.Empty); }
                            res.GidisUcakKodu = cols[11].TrimEnd();
                            res.GidisUcusSaati = cols[13].TrimEnd();
                            res.VarisUcusSaati = cols[14].TrimEnd();
                            res.GidisHavaalaniKodu = cols[15].TrimEnd();
                            res.varisHavaalaniKodu = cols[16].TrimEnd();
                            res.DonusHavaalaniKodu = cols[17].TrimEnd();
                            // Column 20 packs the return leg as "flight;dd.MM.yy;...;airport".
                            // With fewer than two parts, the return flight stays empty and becomes
                            // "???" below. The departure airport is read only when at least four
                            // parts exist.
                            var ds = cols[20].Split(';');
                            if (ds.Length > 1)
                            {
                                res.DonusUcagiKodu = ds[0].TrimEnd();
                                string str = ds[1].TrimEnd();
                                if (DateTime.TryParseExact(str, "dd.MM.yy", null, System.Globalization.DateTimeStyles.None, out DateTime ckOt))
                                {
                                    res.DonusUcusTarihi = ckOt;
                                }
                                else
                                {
                                    // Flight and sale date errors are appended with a leading " ve
                                    // " and no line break, unlike the field errors above.
                                    res.ErrorMessage += " ve Dönüş uçuş tarihi hatalı";
                                    res.DonusUcusTarihi = null;
                                }
                                if (ds.Length > 3)
                                {
                                    res.KalkisHavaalani = ds[3].TrimEnd();
                                }
                            }
                            // An "O" in column 18 marks an option booking (1). Anything else gives
                            // 0.
                            res.Opsiyonlu = cols[18].Trim() == "O" ? 1 : 0;

                            var str1 = cols[12].TrimEnd();
                            if (DateTime.TryParseExact(str1, "dd.MM.yy", null, System.Globalization.DateTimeStyles.None, out DateTime gDate))
                            {
                                res.GidisUcusTarihi = gDate;
                            }
                            else
                            {
                                res.ErrorMessage += " ve Gidiş uçuş tarihi hatalı";
                                res.GidisUcusTarihi = null;

                            }
                            // Each passenger line is counted as one room. Rooms are formed later
                            // from GroupId.
                            res.OdaSayisi = 1;
                            var str2 = cols[21].Trim();
                            if (!string.IsNullOrEmpty(str2))
                            {
                                if (DateTime.TryParseExact(str2, "dd.MM.yy", null, System.Globalization.DateTimeStyles.None, out DateTime sTarih))
                                {
                                    res.SatisTarihi = sTarih;
                                }
                                else
                                {
                                    res.ErrorMessage += " ve Satış tarihi hatalı";
                                    res.SatisTarihi = res.CheckInDate;
                                }
                            }
                            else
                            {
                                res.ErrorMessage += " ve Satış tarihi hatalı";
                                res.SatisTarihi = res.CheckInDate;
                            }
                            // The person's position inside the room drives the grouping below.
                            // Non-numeric text gives 0.
                            var str3 = cols[22].Trim();
                            if (str3.IsNumeric())
                            {
                                res.OdadakiKacinciKisi = !string.IsNullOrEmpty(str3) && !string.IsNullOrWhiteSpace(str3) ? Convert.ToInt32(str3) : 0;
                            }
                            else
                            {
                                res.OdadakiKacinciKisi = 0;
                            }


                            var ostr = cols[23].Trim();
                            res.CancelReservation = ostr == "CX" ? true : false;
                            if (res.CancelReservation)
                            {
                                res.Turu = "İptal";
                            }
                            res.ImportType = ostr;
                            if (ostr == "BN")
                            {
                                res.Turu = "Yeni";
                            }
                            if (ostr == "CO")
                            {
                                res.Turu = "Eski";
                            }
                            if (ostr == "CN")
                            {
                                res.Turu = "Değişiklik";
                            }
                            // Rows whose column 6 is "TR" with status CO or CX are discarded
                            // before they get a SiraNo or enter TextReservations.
                            if (res.TrType == "TR" && (ostr == "CO" || ostr == "CX"))
                            {
                                continue;
                            }

                            // CrossHotelId, CrossRoomTypeId and CrossBoardId are not assigned in
                            // this loop, so these checks see the values a new ReservationImport
                            // starts with.
                            res.DontRecordMessage += string.IsNullOrEmpty(res.VoucherNumber) ? "Rezervasyon voucher numarası belirsiz." + Environment.NewLine : string.Empty;
                            res.DontRecordMessage += res.CrossHotelId == 0 ? "Otel çaprazlaması bulunamadı." + Environment.NewLine : string.Empty;
                            res.DontRecordMessage += res.CrossRoomTypeId == 0 ? "Oda tipi çaprazlaması bulunamadı." + Environment.NewLine : string.Empty;
                            res.DontRecordMessage += res.CrossBoardId == 0 ? "Pansiyon tipi çaprazlaması bulunamadı." + Environment.NewLine : string.Empty;
                            if (!string.IsNullOrEmpty(res.DontRecordMessage))
                            {
                                res.KayitVar = false;
                            }
                            // 1-based sequence of accepted rows in file order. It is later passed
                            // on as SiraNo.
                            res.SiraNo = ++siraNo;

                            res.TextOperatorCode = "SLR";
                            res.OperatorId = _config.OperatorId;


                            // Empty flight and airport fields get the "???" placeholder, which is
                            // later looked up in Defination.Regions like any other code.
                            if (string.IsNullOrEmpty(res.DonusHavaalaniKodu))
                            {
                                res.DonusHavaalaniKodu = "???";
                            }
                            if (string.IsNullOrEmpty(res.DonusUcagiKodu))
                            {
                                res.DonusUcagiKodu = "???";
                            }
                            if (string.IsNullOrEmpty(res.GidisHavaalaniKodu))
                            {
                                res.GidisHavaalaniKodu = "???";
                            }
                            if (string.IsNullOrEmpty(res.GidisUcakKodu))
                            {
                                res.GidisUcakKodu = "???";
                            }
                            if (string.IsNullOrEmpty(res.KalkisHavaalani))
                            {
                                res.KalkisHavaalani = "???";
                            }
                            if (string.IsNullOrEmpty(res.varisHavaalaniKodu))
                            {
                                res.varisHavaalaniKodu = "???";
                            }
                            // A hotel code ending in "O" marks a booking without transfer. Its
                            // flight codes are overwritten with "NO TRF A" and "NO TRF D". An
                            // empty code is left as it is.
                            if (res.OpOtelKodu.EndsWith("O"))
                            {
                                res.GidisUcakKodu = "NO TRF A";
                                res.DonusUcagiKodu = "NO TRF D";
                            }
                            // Only rows of at least 180 characters with a non-blank first
                            // character, other than the dropped TR rows, reach this point.
                            TextReservations.Add(res);
                        }
                    }
                }
                // Sale dates still null after parsing become 1900-01-01, so Convert.ToDateTime on
                // them later yields that date.
                TextReservations.Where(p => p.SatisTarihi is null).ToList().ForEach(p => p.SatisTarihi = new DateTime(1900, 1, 1));
                // Each voucher's collected remark is appended to every row with that voucher, so
                // all passengers of a booking carry the same VoucherRemark.
                foreach (var item in remarks)
                {
                    TextReservations.Where(c => c.VoucherNumber == item.Voucher).ToList().ForEach(p => p.VoucherRemark += item.Remark);
                }
            }

            // Runs in file order, before sorting. A position that is neither 1 nor the previous
            // position plus one overwrites DontRecordMessage with "Sıralama Hatalı". For example,
            // positions 1, 2, 4 flag the third row. A first row at position 0 is flagged because 0
            // is neither 1 nor 0+1.
            int prevPosition = 0;
            foreach (var c in TextReservations)
            {
                if (c.OdadakiKacinciKisi != prevPosition + 1 && c.OdadakiKacinciKisi != 1)
                {
                    c.DontRecordMessage = "Sıralama Hatalı";
                }
                // A null position counts as 0 for the next comparison.
                prevPosition = c.OdadakiKacinciKisi.GetValueOrDefault();
            }
            // Groups rows by voucher. OrderBy is stable, so within a voucher the file order of
            // positions is kept.
            TextReservations = TextReservations.OrderBy(p => p.VoucherNumber).ToList();
            int groupId = 0;
            string prevVoucher = "";
            int? odaIndex = 0;
            // Starts at int.MinValue and rises together with groupId. Rows of one room share its
            // value as RecId, and it is reused below as the running customer Id.
            int recId = int.MinValue;
            // groupId numbers the rooms. A new voucher starts a new group. Within a
            // voucher, a position equal to or lower than the previous one starts a new group. For
            // example, positions 1, 2, 1, 2 in one voucher give groups 0, 0, 1, 1. A voucher
            // change and a position of 1 together add 2, so group numbers can skip values.
            foreach (var item in TextReservations)
            {
                // The first row does not bump the counters because prevVoucher is still empty.
                if (item.VoucherNumber != prevVoucher && prevVoucher != "")
                {
                    groupId++;
                    recId++;
                    odaIndex = 0;
                }
                if (odaIndex == item.OdadakiKacinciKisi)
                {
                    groupId++;
                    recId++;
                }
                else if (item.OdadakiKacinciKisi - odaIndex <= 0)
                {
                    groupId++;
                    recId++;
                }
                // Only positions 1 to 299 assign GroupId and RecId and update odaIndex. A row at
                // position 0 or 300 and above keeps its default ids, and the next row is compared
                // with the old odaIndex.
                for (int i = 1; i < 300; i++)
                {
                    if (item.OdadakiKacinciKisi == i)
                    {
                        odaIndex = item.OdadakiKacinciKisi;
                        item.GroupId = groupId;
                        item.RecId = recId;
                        break;
                    }
                }
                prevVoucher = item.VoucherNumber;

            }
            // The operator comes from the cached list and is then reloaded from the client for its
            // full settings. An operator that is not in the list leaves OperatorId 0 on the
            // reservation.
            var op = Defination.Operators.FirstOrDefault(r => r.RecId == _config.OperatorId);
            if (op != null)
            {
                // Reloads the operator by id so that Confirme and TransferType are current.
                op = _client.GetOperator(op.RecId);
            }
            // One entry per distinct voucher, in the sorted order of TextReservations.
            var lst = TextReservations.GroupBy(cl => new { cl.VoucherNumber }).Select(g => new { g.Key.VoucherNumber }).ToList();
            foreach (var item in lst)
            {
                var res = new ReservationDto
                {
                    Voucher = item.VoucherNumber,
                    OperatorId = op?.RecId ?? 0,
                    OperatorName = op?.OperatorCode
                };
                // TR rows are excluded from rooms. The grouping key includes GroupId, RecId, the
                // sale date, the remark and Turu, so passengers who differ in any of these fields
                // end up in separate rooms even when they share a GroupId.
                var resDetailDtos = TextReservations.Where(cl => cl.VoucherNumber == item.VoucherNumber && cl.TrType != "TR").GroupBy(cl => new { SatisTarihi = cl.SatisTarihi, cl.VoucherNumber, cl.CheckInDate, cl.CheckOutDate, cl.GecelemeSayisi, cl.OdaSayisi, cl.Opsiyonlu, cl.CancelReservation, cl.OpPansiyonTipi, cl.OpOdaTipi, cl.OpOtelKodu, cl.OperatorId, cl.TextOperatorCode, cl.GroupId, cl.VoucherRemark, cl.Turu, cl.AccomType, cl.AccomAdultPax, cl.AccomChildCount, cl.confirmed, cl.CancelDate, cl.RecId, cl.Passive }).Select(g => new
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
                foreach (var room in resDetailDtos)
                {
                    // A cancelled row becomes ReservationType 3 and anything else 1. Null dates
                    // become 1900-01-01, and a RoomNumber of 0 is raised to 1.
                    var rDetailDto = new ReservationDetailDto
                    {
                        Voucher = item.VoucherNumber,
                        Operator = op?.OperatorCode,
                        HotelName = room.OpOtelKodu,
                        CheckinDate = room.CheckInDate ?? new DateTime(1900, 1, 1),
                        CheckoutDate = room.CheckOutDate ?? new DateTime(1900, 1, 1),
                        Board = room.OpPansiyonTipi,
                        RoomName = room.OpOdaTipi,
                        ReservationType = room.CancelReservation ? 3 : 1,
                        RecId = room.RecId.GetValueOrDefault(),
                        SaleDate = Convert.ToDateTime(room.SatisTarihi),
                        IsOption = room.Opsiyonlu == 1 ? true : false,
                        RoomNumber = room.OdaSayisi == 0 ? 1 : room.OdaSayisi,
                        ReservationRemark = room.VoucherRemark,
                        SlrTuru = room.Turu
                    };
                    // Reset for each room. Inside the customer loop the last customer whose
                    // airport code matches a region wins, and customers without a match inherit
                    // the previous id.
                    int flightDepartureRegionId = 0;
                    int flightArrivalRegionId = 0;
                    // Picks the room's passengers by voucher, dates, hotel, board, room type,
                    // GroupId and the accommodation fields, and projects them with "???" and
                    // "00:00" defaults and with flight dates falling back to the stay dates.
                    var residDtos = TextReservations.Where(cl => cl.VoucherNumber == item.VoucherNumber && cl.CheckInDate == room.CheckInDate && cl.CheckOutDate == room.CheckOutDate &&
                        cl.OpOtelKodu == room.OpOtelKodu && cl.OpPansiyonTipi == room.OpPansiyonTipi && cl.OpOdaTipi == room.OpOdaTipi && cl.GroupId == room.GroupId &&
                        cl.AccomAdultPax == room.AccomAdultPax && cl.AccomChildCount == room.AccomChildCount && cl.AccomType == room.AccomType && cl.CancelDate == room.CancelDate && cl.confirmed == room.confirmed).Select(p => new
                    {
                        ImportType = p.ImportType,
                        FirstName = p.Adi,
                        LastName = p.Soyadi,
                        BirthDate = p.BirthDate,
                        Titler = p.Unvan,
                        Age = (short)p.Yasi.GetValueOrDefault(),
                        DonusHavaalaniKodu = p.DonusHavaalaniKodu ?? "???",
                        DonusUcagiKodu = p.DonusUcagiKodu ?? "???",
                        DonusUcusTarihi = p.DonusUcusTarihi ?? p.CheckOutDate,
                        GidisHavaalaniKodu = p.GidisHavaalaniKodu ?? "???",
                        GidisUcakKodu = p.GidisUcakKodu ?? "???",
                        GidisUcusSaati = p.GidisUcusSaati ?? "00:00",
                        GidisUcusTarihi = p.GidisUcusTarihi ?? p.CheckInDate,
                        KalkisHavaalani = p.KalkisHavaalani ?? "???",
                        OdadakiKacinciKisi = p.OdadakiKacinciKisi,
                        BuyAmount = p.BuyAmount,
                        BuyRemark = p.BuyRemark,
                        SaleAmount = p.SaleAmount,
                        SaleRemark = p.SaleRemark,
                        Transfer = p.Transfer,
                        Code1 = p.Code1,
                        Code2 = p.Code2,
                        Code3 = p.Code3,
                        Code4 = "",
                        varisHavaalaniKodu = p.varisHavaalaniKodu ?? "???",
                        VarisUcusSaati = p.VarisUcusSaati ?? "00:00",
                        GroupId = p.GroupId,
                        hasArrivalTransfer = false,
                        OdaTipi = p.OpPansiyonTipi,
                        CheckInDate = p.CheckInDate ?? new DateTime(1900, 1, 1),
                        CheckOutDate = p.CheckOutDate ?? new DateTime(1900, 1, 1),
                        ChildId = p.OpOtelKodu,
                        SiraNo = (short?)p.SiraNo,
                        CheckRemark = p.CancelReservation,
                        hasTransfer = "",
                        OpOdaTipi = p.OpOdaTipi,
                        VoucherNumber = p.VoucherNumber
                    }).ToList();

                    // Counters of adults, children and infants, taken from the first letter of the
                    // mapped title.
                    int ll = 0;
                    int mm = 0;
                    int nn = 0;
                    foreach (var r in residDtos)
                    {
                        if (r.Titler.StartsWith("M"))
                        {
                            ll++;
                        }
                        if (r.Titler.StartsWith("C"))
                        {
                            mm++;
                        }
                        if (r.Titler.StartsWith("I"))
                        {
                            nn++;
                        }
                        var ak = Defination.Regions.FirstOrDefault(x => x.RegionCode == r.varisHavaalaniKodu);
                        if (ak != null)
                        {
                            flightArrivalRegionId = ak.RecId;
                        }
                        var ad = Defination.Regions.FirstOrDefault(x => x.RegionCode == r.KalkisHavaalani);
                        if (ad != null)
                        {
                            flightDepartureRegionId = ad.RecId;
                        }
                        // Customer ids continue the running recId. Names are cut to 30 characters,
                        // and both transfer flags start as true until the operator rules below
                        // clear them.
                        rDetailDto.Customers.Add(new ReservationCustomerDto
                        {
                            Id = recId,
                            Title = r.Titler,
                            FirstName = r.FirstName.Length > 30 ? r.FirstName.Substring(0, 30) : r.FirstName,
                            LastName = r.LastName.Length > 30 ? r.LastName.Substring(0, 30) : r.LastName,
                            BirthDate = r.BirthDate,
                            Age = Convert.ToInt32(r.Age),
                            ArrivalFlight = r.GidisUcakKodu,
                            ArrivalFlightTime = r.GidisUcusSaati,
                            ArrivalLandingTime = r.VarisUcusSaati,
                            ArrivalAirport = r.GidisHavaalaniKodu,
                            ArrivalDepartureAirPort = r.varisHavaalaniKodu,
                            DepartureAirPort = r.DonusHavaalaniKodu,
                            DepartureReturnAirPort = r.KalkisHavaalani,
                            DepartureFlight = r.DonusUcagiKodu,
                            ArrivalAirPortId = flightArrivalRegionId,
                            DepartureAirPortId = flightDepartureRegionId,
                            HasArrivalTransfer = true,
                            HasDepartureTransfer = true
                        });

                        recId++;
                    }
                    recId++;
                    rDetailDto.Adult = ll;
                    // Child and Baby are written only when positive, otherwise they keep their
                    // defaults.
                    if (mm > 0) rDetailDto.Child = mm; if (nn > 0) rDetailDto.Baby = nn;
                    // Needs Defination.Authority, which was set at the start of this method.
                    rDetailDto.Authority = Defination.Authority.RecId;
                    // Takes the last hotel mapping for the operator code whose sale window
                    // contains the sale date and whose validity range overlaps the stay. The stay
                    // overlaps when check-in falls inside, when the last night (check-out minus
                    // one day) falls inside, or when the stay spans the whole range. With a range
                    // of 1 to 31 May, a stay from 25 April to 2 May matches through its last
                    // night, 1 May.
                    var hotel = Defination.CrossHotels.LastOrDefault(r => r.OperatorHotelCode == rDetailDto.HotelName && rDetailDto.SaleDate >= r.SalesBegin && rDetailDto.SaleDate <= r.SalesEnd &&
                        ((rDetailDto.CheckinDate >= r.BeginDate && rDetailDto.CheckinDate <= r.EndDate) || (rDetailDto.CheckoutDate.AddDays(-1) >= r.BeginDate && rDetailDto.CheckoutDate.AddDays(-1) <= r.EndDate) || (rDetailDto.CheckinDate <= r.BeginDate && Convert.ToDateTime(rDetailDto.CheckoutDate).AddDays(-1) >= r.EndDate)));

                    // Transfer rules apply only when the operator was found. The service types
                    // with SType 1 are fetched once per room.
                    if (op != null)
                    {
                        var transferTypeList = _client.GetServiceTypeList().Where(p => p.SType == 1).ToList();
                        rDetailDto.OperatorId = op.RecId;
                        rDetailDto.OperatorConfirm = op.Confirme ?? 5;
                        // Rules run in order and later ones overwrite earlier ones. A hotel code
                        // "AYTBELEKXO" first gets the "NO" type with both transfer flags false,
                        // then the AYT type for both directions, while the flags stay false. A
                        // code missing from transferTypeList gives id 0.
                        rDetailDto.Customers.ForEach(r =>
                        {
                            r.ArrivalTransferTypeId = op.TransferType.GetValueOrDefault();
                            r.DepartureTransferTypeId = op.TransferType.GetValueOrDefault();
                            if (room.OpOtelKodu.EndsWith("O"))
                            {
                                r.ArrivalTransferTypeId = transferTypeList.Where(p => p.Code == "NO").Select(s => s.RecId).FirstOrDefault();
                                r.DepartureTransferTypeId = transferTypeList.Where(p => p.Code == "NO").Select(s => s.RecId).FirstOrDefault();
                                r.HasArrivalTransfer = false;
                                r.HasDepartureTransfer = false;
                            }
                            if (room.OpOtelKodu.StartsWith("PRIV"))
                            {
                                r.ArrivalTransferTypeId = transferTypeList.Where(p => p.Code3 == "PRIV").Select(s => s.RecId).FirstOrDefault();
                                r.DepartureTransferTypeId = transferTypeList.Where(p => p.Code3 == "PRIV").Select(s => s.RecId).FirstOrDefault();
                            }
                            // A return airport of "Leeraufe" is rewritten to the "???" region and
                            // gets the "AYTLEER" departure transfer type.
                            if (r.DepartureReturnAirPort == "Leeraufe")
                            {
                                var v2 = Defination.Regions.FirstOrDefault(x => x.RegionCode == "???");
                                if (v2 != null)
                                {
                                    r.DepartureAirPortId = v2.RecId;
                                }
                                r.DepartureReturnAirPort = "???";
                                r.DepartureTransferTypeId = transferTypeList.Where(p => p.Code == "AYTLEER").Select(s => s.RecId).FirstOrDefault();
                            }
                            if (room.OpOtelKodu.StartsWith("AYTALAN") || room.OpOtelKodu.StartsWith("AYTSIDE") ||
                                room.OpOtelKodu.StartsWith("AYTLARA") || room.OpOtelKodu.StartsWith("AYTBELEK") || room.OpOtelKodu.StartsWith("AYTKEMER"))
                            {
                                r.ArrivalTransferTypeId = transferTypeList.Where(p => p.Code3 == "AYT").Select(s => s.RecId).FirstOrDefault();
                                r.DepartureTransferTypeId = transferTypeList.Where(p => p.Code3 == "AYT").Select(s => s.RecId).FirstOrDefault();
                            }
                        });
                        res.OperatorId = op.RecId;
                    }
                    // Customers are added to the reservation-level list even when the hotel
                    // mapping below fails.
                    res.Customers.AddRange(rDetailDto.Customers);
                    // Without a hotel mapping, HotelId, RoomId and BoardId keep their defaults,
                    // and MapingControl reports them when the room is saved.
                    if (hotel != null)
                    {
                        rDetailDto.HotelId = hotel.HotelRecId;
                        var otel = Defination.Hotels.LastOrDefault(r => r.RecId == rDetailDto.HotelId);
                        rDetailDto.HotelRegionId = otel.Region;
                        rDetailDto.HotelConfirm = otel.Confirme ?? 5;
                        // Room mappings are sorted by Season so that LastOrDefault picks the
                        // latest season among those matching the same sale-window and stay-overlap
                        // test as the hotel.
                        var oda = Defination.CrossRooms.OrderBy(r => r.Season).LastOrDefault(r => r.OperatorGroupId == rDetailDto.HotelId && r.OperatorRoomCode == rDetailDto.RoomName && rDetailDto.SaleDate >= r.SalesBegin && rDetailDto.SaleDate <= r.SalesEnd &&
                            ((rDetailDto.CheckinDate >= r.BeginDate && rDetailDto.CheckinDate <= r.EndDate) || (rDetailDto.CheckoutDate.AddDays(-1) >= r.BeginDate && rDetailDto.CheckoutDate.AddDays(-1) <= r.EndDate) || (rDetailDto.CheckinDate <= r.BeginDate && Convert.ToDateTime(rDetailDto.CheckoutDate).AddDays(-1) >= r.EndDate)));

                        if (oda != null) rDetailDto.RoomId = oda.HotelRoomTypeRecId;
                        // Board mappings are matched on the mapped hotel's record id and use the
                        // same date tests.
                        var board = Defination.CrossBoards.LastOrDefault(r => r.HotelRecId == hotel.HotelRecId && r.OperatorBoardCode == rDetailDto.Board && rDetailDto.SaleDate >= r.SalesBegin && rDetailDto.SaleDate <= r.SalesEnd &&
                            ((rDetailDto.CheckinDate >= r.BeginDate && rDetailDto.CheckinDate <= r.EndDate) || (rDetailDto.CheckoutDate.AddDays(-1) >= r.BeginDate && rDetailDto.CheckoutDate.AddDays(-1) <= r.EndDate) || (rDetailDto.CheckinDate <= r.BeginDate && Convert.ToDateTime(rDetailDto.CheckoutDate).AddDays(-1) >= r.EndDate)));

                        if (board != null) rDetailDto.BoardId = board.BoardRecId;
                    }
                    res.Rooms.Add(rDetailDto);
                }
                // A voucher whose rows were all TR produces no rooms and is not returned.
                if (!res.Rooms.Any()) continue;
                res.Authority = Defination.Authority.RecId;
                // BeginDate takes the earliest check-in of all rooms, and EndDate the latest
                // check-out.
                res.BeginDate = res.Rooms.Min(r => r.CheckinDate);
                res.EndDate = res.Rooms.Max(r => r.CheckoutDate);

                reservations.Add(res);
            }
            return reservations;
        }


/// <summary>
/// Two paths. If any room is marked "İptal", the stored reservation for the voucher is cancelled as
/// a whole. Otherwise the reservation is created or updated room by room and saved only when every
/// room passes validation. Results are reported per room in notify.Errors or notify.Descriptions.
/// </summary>
public override NotificationForWeb SaveReservation(ReservationDto res)
{
var notify = new NotificationForWeb();

 // The "Flights" authority is looked up once and cached in Defination like the reservation
 // authority.
 if (Defination.FlightAuthority == null) Defination.FlightAuthority = _client.GetAuthoritylist().FirstOrDefault(r => r.FormName == "Flights");
// One cancelled room sends the whole voucher down the cancel path. The other rooms are used only
// to carry messages.
if (res.Rooms.Any(p => p.SlrTuru == "İptal"))
{
    var resX = _client.GetReservationByVoucher(res.Voucher, res.OperatorId);
    // Nothing is stored for this voucher and operator. Every room gets the message in
    // Descriptions, not in Errors, and IsSuccess is false.
    if (resX == null)
    {
        foreach (var r in res.Rooms)
        {
            var notifyItem = new WebMessage();
            r.Description = "iptal rezervasyon bulunamadı";
            notifyItem.Description += r.Description;
            notifyItem.Item = r;
            notify.IsSuccess = false;
            notify.Descriptions.Add(notifyItem);
        }
        return notify;
    }
    else if (resX.ReservationDetails.Any(r => r.ReservationType <= 3 && r.RecId > 0 && r.InvoiceCalcControls.Any(s => s.Lock == true)))
    {
        foreach (var item in res.Rooms)
        {
            var notifyItem = new WebMessage();
            item.Description = "Kilit";
            notifyItem.Description += item.Description;
            notify.IsSuccess = false;
            notifyItem.Item = item;
            notify.Errors.Add(notifyItem);
        }
        return notify;
    }
    else
    {
        // Every stored detail becomes type 3. Both confirmations are set to 3 after their previous
        // values are kept in the Prev fields.
        resX.State = State.Modified;
        foreach (var reservationDetail in resX.ReservationDetails)
        {
            reservationDetail.State = State.Modified;
            reservationDetail.ReservationType = 3;
            reservationDetail.PrevHtKonfirme = reservationDetail.HtConfirme;
            reservationDetail.PrevOpKonfirme = reservationDetail.OpConfirme;
            reservationDetail.OpConfirme = 3;
            reservationDetail.HtConfirme = 3;
        }
        var resMessage = Save(resX);
        // An ErrorType above 0 means Save failed. Its message is copied to every room, and
        // IsSuccess is not set to true.
        if (resMessage.ErrorType > 0)
        {
            res.Rooms.ForEach(r => notify.Errors.Add(new WebMessage
            {
                Description = resMessage.Message,
                Item = r
            }));
        }
        else
        {
            notify.IsSuccess = true;
            res.Rooms.ForEach(r => notify.Descriptions.Add(new WebMessage
            {
                Description = r.Description,
                Item = r
            }));
            res.IsIntegreted = true;
        }
        return notify;
    }
}
else
{
    #region New Reservation 
    // A new booking is refused when the voucher already has any stored detail of type 3 or lower,
    // so a voucher whose details were cancelled to type 3 also blocks it.
    if (res.Rooms.Any(p => p.SlrTuru == "Yeni"))
    {
        var resX = _client.GetReservationByVoucher(res.Voucher, res.OperatorId);
        if (resX != null && resX.ReservationDetails.Any(r => r.ReservationType <= 3))
        {
            foreach (var r in res.Rooms)
            {
                var notifyItem = new WebMessage();
                r.Description = "Voucher sistemde kullanılmaktadır.";
                notifyItem.Description += r.Description;
                notifyItem.Item = r;
                notify.IsSuccess = false;
                notify.Descriptions.Add(notifyItem);
            }
            return notify;
        }
    }
    // CreateNew supplies the reservation to fill. A State of Modified means an existing stored
    // reservation is being updated.
    var r2 = CreateNew(res);
    List<int> recList = new List<int>();
    bool proccessSave = false;
    notify.IsSuccess = true;
    // Used below: a room whose RoomNumber is not below the room count is reset to 1. With two
    // rooms, RoomNumber 2 becomes 1.
    int roomStart = res.Rooms.Count();
    // Same lock rule as the cancel path, applied to the existing reservation returned by
    // CreateNew.
    if (r2.State == State.Modified && r2.ReservationDetails.Any(r => r.ReservationType <= 3 && r.RecId > 0 && r.InvoiceCalcControls.Any(s => s.Lock == true)))
    {
        foreach (var item in res.Rooms)
        {
            var notifyItem = new WebMessage();
            item.Description = "Kilit";
            notifyItem.Description += item.Description;
            notify.IsSuccess = false;
            notifyItem.Item = item;
            notify.Errors.Add(notifyItem);
        }
    }
    if (!notify.IsSuccess) return notify;
    // An "Eski" (CO) room retires the existing details with a type below 3: they become type 4, or
    // type 3 when the hotel confirmation is 1.
    if (res.Rooms.Any(p => p.SlrTuru == "Eski") && r2.State == State.Modified)
    {
        foreach (var reservationDetail in r2.ReservationDetails.ToList().Where(p => p.ReservationType < 3))
        {
            reservationDetail.State = State.Modified;
            reservationDetail.ReservationType = 4;
            if (reservationDetail.HtConfirme == 1) reservationDetail.ReservationType = 3;
        }
    }
    foreach (var item in res.Rooms.ToList().Where(p => p.SlrTuru != "Eski"))
    {
        item.Description = "Aktarıldı";
        if (item.RoomNumber >= roomStart)
        {
            item.RoomNumber = 1;
        }
        // Validate returns an empty description for a room with no adults, so the next branch is
        // what reports those rooms.
        var notifyItem = Validate(item);
        if (!string.IsNullOrEmpty(notifyItem.Description))
        {
            item.Description = notifyItem.Description;
            notifyItem.Item = item;
            notify.Errors.Add(notifyItem);
            notify.IsSuccess = false;
        }
        else if (item.Adult == 0)
        {
            notifyItem.Description += "Yetişkin Sıfır";
            item.Description = notifyItem.Description;
            notifyItem.Item = item;
            notify.Errors.Add(notifyItem);
            notify.IsSuccess = false;
        }
        else
        {
            // Stored active details with the same hotel, board, room type and dates as this room.
            var recs = r2.ReservationDetails.ToList().Where(r => r.ReservationType <= 3 && r.RecId > 0 && r.HotelId == item.HotelId && r.BoardId == item.BoardId &&
                                                              r.RoomTypeId == item.RoomId && r.CheckinDate == item.CheckinDate && r.CheckOutDate == item.CheckoutDate).ToList();
            // A cancellation room with nothing matching to cancel is reported in Descriptions and
            // skipped. IsSuccess becomes false, so nothing is saved.
            if (item.ReservationType == 3 && !recs.Any())
            {
                item.Description = "iptal rezervasyon bulunamadı";
                notifyItem.Description += item.Description;
                notifyItem.Item = item;
                notify.IsSuccess = false;
                notify.Descriptions.Add(notifyItem);
                continue;
            }
            // PacketCode keeps at most the first 10 characters of the hotel code.
            var d = CreateRoom(item);
            d.PacketCode = item.HotelName.Length > 10 ? item.HotelName.Substring(0, 10) : item.HotelName;
            // Previous confirmations are recorded before they are replaced with the operator and
            // hotel confirmations from the DTO, which default to 5 when the operator or hotel had
            // none.
            d.PrevHtKonfirme = d.HtConfirme;
            d.PrevOpKonfirme = d.OpConfirme;
            d.OpConfirme = item.OperatorConfirm;
            d.HtConfirme = item.HotelConfirm;
            // A room without a buy or a sale contract id fails. The buy message is assigned and
            // the sale message appended, so both can appear together.
            if (d.BuyInvContractId.GetValueOrDefault() == 0 || d.SaleInvContractId.GetValueOrDefault() == 0)
            {
                if (d.BuyInvContractId.GetValueOrDefault() == 0) notifyItem.Description = "Alış Kontratı bulunamadı";
                if (d.SaleInvContractId.GetValueOrDefault() == 0) notifyItem.Description += " Satış Kontratı bulunamadı";
                item.Description = notifyItem.Description;
                notifyItem.Item = item;
                notify.Errors.Add(notifyItem);
                notify.IsSuccess = false;
            }
            else if (notify.IsSuccess && d != null) r2.ReservationDetails.Add(d);
        }
    }
    // Saving happens only when every room passed.
    if (notify.IsSuccess)
    {
        foreach (var item in r2.ReservationDetails)
        {
            // Details whose remark contains the no-transfer sentence get it copied into
            // TransferRemark. A null Remark throws inside the try and is ignored, leaving that
            // detail unchanged.
            try
            {
                if (item.Remark.Contains("Diese Buchung beinhaltet keinen Transfer"))
                {
                    item.TransferRemark = "Diese Buchung beinhaltet keinen Transfer";
                }
            }
            catch { }
        }
        // Same error handling as the cancel path. On success every room reports its own
        // Description, normally "Aktarıldı".
        var resMessage = Save(r2);
        if (resMessage.ErrorType > 0)
        {
            notify.IsSuccess = false;
            res.Rooms.ForEach(r => notify.Errors.Add(new WebMessage
            {
                Description = resMessage.Message,
                Item = r
            }));
        }
        else
        {
            notify.IsSuccess = true;
            res.Rooms.ForEach(r => notify.Descriptions.Add(new WebMessage
            {
                Description = r.Description,
                Item = r
            }));
            res.IsIntegreted = true;
        }
    }
    // Reached after success and after validation or save failures alike, so the DTO and all its
    // rooms are marked integrated either way. The early returns above skip this marking.
    res.IsIntegreted = true;
    res.Rooms.ForEach(r => r.IsIntegreted = true);
    #endregion
    return notify;
}
            
            
        }

        /// <summary>
        /// Reports missing hotel, board, room, operator or room count as one joined string without
        /// separators, such as "Otel BulunamadıOda bulunamadı". A room with no adults is not
        /// checked and returns an empty message.
        /// </summary>
        public WebMessage MapingControl(ReservationDetailDto reservation)
        {
            WebMessage result = new WebMessage();
            if (reservation.Adult == 0)
            {
                return result;
            }

            if (reservation.HotelId == 0)
            {
                result.Description = "Otel Bulunamadı";
            }
            if (reservation.BoardId == 0)
            {
                result.Description += "Pansiyon bulunamadı";
            }
            if (reservation.RoomId == 0)
            {
                result.Description += "Oda bulunamadı";
            }
            if (reservation.OperatorId == 0)
            {
                result.Description += "Operator bulunamadı";
            }
            if (reservation.RoomNumber == 0)
            {
                result.Description += "Oda sayısı bulunamadı";
            }
            if (!string.IsNullOrEmpty(result.Description))
            {
                return result;
            }
            if (reservation.ReservationType == 3)
            {//"Güncelle/İptal" diye filtreleme yapılıyor.
                return result;
            }

            return result;
        }
        /// <summary>
        /// Adds contract and price checks to MapingControl. The result's Description is empty when
        /// the room passes. A room with no adults returns at once with an empty message, and a
        /// cancellation (type 3) returns only the mapping result.
        /// </summary>
        public override WebMessage Validate(ReservationDetailDto reservation)
        {

            WebMessage result = new WebMessage();
            if (reservation.Adult == 0)
            {
                return result;
            }

            result = MapingControl(reservation);
            if (reservation.ReservationType == 3)
            {//"Güncelle/İptal" diye filtreleme yapılıyor.
                return result;
            }


            List<string> vouchers = new List<string>();
            vouchers.Add(reservation.Voucher);
            // For a room not yet validated, a voucher already known to the client marks it
            // validated and skips the contract search, and only the mapping result is returned.
            if (!reservation.IsValidated)
            {
                var guest = _client.GetVoucher(vouchers);
                if (guest.Any())
                {
                    reservation.IsValidated = true;
                    return result;
                }
            }

            // Contracts are searched only when the room is not validated and either its buy or its
            // sale contract id is still 0. FindContract takes 0 for buy contracts and 1 for sale
            // contracts.
            if (!reservation.IsValidated && (reservation.ContractId == 0 || reservation.SaleContractId == 0))
            {
                var buyContracts = FindContract(0, reservation);
                var saleContracts = FindContract(1, reservation);
                if (!buyContracts.Any())
                {
                    result.Description += "Alış kontratı bulunamadı";
                }
                if (!saleContracts.Any())
                {
                    result.Description += "Satış kontratı bulunamadı";
                }


                var yaslar = new List<ReservationCustomerDto>();

                // Each buy contract is priced with the children's and infants' ages. When
                // GetContractCalcAge returns 2 they are ordered oldest first, otherwise youngest
                // first.
                foreach (var item in buyContracts)
                {
                    int? yasHesapla = _client.GetContractCalcAge(item);
                    if (yasHesapla == 2)
                    {
                        yaslar = reservation.Customers.Where(p => p.Title == "Chd" || p.Title.Contains("Inf")).ToList().OrderByDescending(c => c.Age).ToList();
                    }
                    else
                    {
                        yaslar = reservation.Customers.Where(p => p.Title == "Chd" || p.Title.Contains("Inf")).ToList().OrderBy(c => c.Age).ToList();
                    }
                    List<int?> yas = YasHesapla(yaslar);
                    // Children and infants are passed together as one child count, followed by the
                    // six age slots from YasHesapla.
                    var contractStateAcc = _client.CheckContractAccState(reservation.CheckinDate, reservation.CheckoutDate, reservation.SaleDate, reservation.HotelId,reservation.RoomId, item, reservation.Adult, reservation.Child + reservation.Baby, yas[0].Value, yas[1].Value, yas[2].Value, yas[3].Value, yas[4].Value, yas[5].Value);
                    if (!contractStateAcc)
                    {
                        result.Description = "Alış fiyatı bulunamadı";
                    }
                }
                foreach (var item in saleContracts)
                {
                    int? yasHesapla = _client.GetContractCalcAge(item);
                    if (yasHesapla == 2)
                    {
                        yaslar = reservation.Customers.Where(p => p.Title == "Chd" || p.Title.Contains("Inf")).ToList().OrderByDescending(c => c.Age).ToList();
                    }
                    else
                    {
                        yaslar = reservation.Customers.Where(p => p.Title == "Chd" || p.Title.Contains("Inf")).ToList().OrderBy(c => c.Age).ToList();
                    }

                    List<int?> yas = YasHesapla(yaslar);
                    var contractStateAcc = _client.CheckContractAccState(reservation.CheckinDate, reservation.CheckoutDate, reservation.SaleDate, reservation.HotelId, reservation.RoomId, item, reservation.Adult, reservation.Child + reservation.Baby, yas[0].Value, yas[1].Value, yas[2].Value, yas[3].Value, yas[4].Value, yas[5].Value);
                    if (!contractStateAcc)
                    {
                        result.Description += " Satış fiyatı bulunamadı";
                    }
                }
                // Contract ids are stored only when no message of any kind was produced. The first
                // contract becomes the primary id and the second, if any, the secondary.
                if (string.IsNullOrEmpty(result.Description))
                {
                    if (buyContracts.Any())
                    {
                        reservation.ContractId = buyContracts[0];
                        reservation.BuyInvContractId = buyContracts[0];
                        if (buyContracts.Count > 1)
                        {
                            reservation.ContractId2 = buyContracts[1];
                            reservation.BuyInvContractId2 = buyContracts[1];
                        }
                    }
                    if (saleContracts.Any())
                    {
                        reservation.SaleContractId = saleContracts[0];
                        reservation.SaleInvContractId = saleContracts[0];
                        if (saleContracts.Count > 1)
                        {
                            reservation.SaleContractId2 = saleContracts[1];
                            reservation.SaleInvContractId2 = saleContracts[1];
                        }
                    }

                }
            }

            return result;
        }
        /// <summary>
        /// Packs up to six ages into a list of exactly six slots in list order. Unused slots hold
        /// -1, so the ages 3 and 8 give 3, 8, -1, -1, -1, -1.
        /// </summary>
        private List<int?> YasHesapla(List<ReservationCustomerDto> yaslar)
        {
            var yas = new List<int?>();
            yas.Add(-1);
            yas.Add(-1);
            yas.Add(-1);
            yas.Add(-1);
            yas.Add(-1);
            yas.Add(-1);
            if (yaslar.Count > 0)
            {
                if (yaslar.Count() >= 1)
                {
                    yas[0] = yaslar[0].Age;
                }
                else
                {
                    yas[0] = -1;
                }
                if (yaslar.Count() >= 2)
                {
                    yas[1] = yaslar[1].Age;
                }
                else
                {
                    yas[1] = -1;
                }
                if (yaslar.Count() >= 3)
                {
                    yas[2] = yaslar[2].Age;
                }
                else
                {
                    yas[2] = -1;
                }
                if (yaslar.Count() >= 4)
                {
                    yas[3] = yaslar[3].Age;
                }
                else
                {
                    yas[3] = -1;
                }
                if (yaslar.Count() >= 5)
                {
                    yas[4] = yaslar[4].Age;
                }
                else
                {
                    yas[4] = -1;
                }
                // The sixth slot is filled only when the list has exactly six entries.
                if (yaslar.Count() == 6)
                {
                    yas[5] = yaslar[5].Age;
                }
                else
                {
                    yas[5] = -1;
                }
            }

            return yas;
        }
        /// <summary>
        /// Returns an empty message without contacting the client.
        /// </summary>
        public override WebMessage ShareReservationDetail(string voucher, int operatorId)
        {
            return new WebMessage();
        }
    }
}
