/*
 * Reads a fixed-width reservation text file into ReservationImport records, turns them into
 * ReservationDto vouchers, and then validates and stores one voucher at a time. GetReservations
 * cuts each line into fields by column and collects the results in TextReservations. It attaches
 * indented remark lines to the previous record's voucher and numbers rooms through GroupId and
 * RecId. It then builds one ReservationDto per voucher with one ReservationDetailDto per room,
 * mapping hotel, room and board codes through the Defination cross lists. SaveReservation runs
 * Validate on each room, which uses MapingControl, FindContract and price checks fed by
 * YasHesapla, and merges new rooms or cancellations into the reservation from CreateNew before
 * calling Save. Config, or the two-argument constructor, must run before GetReservations, and the
 * Defination lists must hold data for any lookup to match.
 */
using Renlator.Agency.Data;
using Renlator.Agency.Integrations.Configs;
using Renlator.Agency.Integrations.Contracts;
using Renlator.Agency.WebApiClient;
using Renlator.Library.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using IIntegrationConfig = Renlator.Agency.Data.IIntegrationConfig;

namespace Renlator.Agency.Integrations.Services
{
    /// <summary>
    /// Operator-specific ReservationService that reads its bookings from a text file at the
    /// configured path instead of calling a remote feed.
    /// </summary>
    public class SlrReservationService : ReservationService
    {

        /// <summary>
        /// Set only by Config, either directly or through the two-argument constructor.
        /// GetReservations reads FilePath and OperatorId from it, so calling GetReservations on an
        /// instance built with the other constructors, before Config, ends in a
        /// NullReferenceException.
        /// </summary>
        private SlrIntegrationConfig _config;

        public SlrReservationService(RestClient client, IIntegrationConfig config) : base(client, config)
        {
            // The base constructor receives the same config. This call also keeps it typed as
            // SlrIntegrationConfig so FilePath and OperatorId can be read.
            Config(config);
        }

        /// <summary>
        /// Leaves _config unset. Config must be called before GetReservations.
        /// </summary>
        public SlrReservationService(RestClient client) : base(client)
        {
        }

        /// <summary>
        /// Parameterless form: both the client and the config come from elsewhere, and Config must
        /// still run before GetReservations.
        /// </summary>
        public SlrReservationService()
        {
        }

        public override void Config(IIntegrationConfig config)
        {
            // Direct cast: passing any other IIntegrationConfig implementation throws
            // InvalidCastException here rather than leaving _config null.
            _config = (SlrIntegrationConfig)config;
        }

        public override WebMessage ChangeReservationStatus(ReservationDto res)
        {
            WebMessage wm = new WebMessage();
            return wm;
        }

        public override List<ReservationDto> GetReservations()
        {
            // Path of the fixed-width text file. It is opened as UTF-8 below, and each line of it
            // is either a booking record or a remark continuation.
            string fileName = _config.FilePath;
            // The Reservations authority is fetched from the client once and kept in Defination
            // for later calls. Its RecId is stamped on every room and voucher built below, so the
            // client list must contain a form named Reservations.
            if (Defination.Authority == null)
            {
                Defination.Authority = _client.GetAuthoritylist().FirstOrDefault(r => r.FormName == "Reservations");
            }
            // TextReservations holds every parsed line for this call. It is replaced here, so
            // records left from an earlier call are dropped.
            TextReservations = new List<ReservationImport>();
            // Collects continuation text per voucher while the file is read. It is merged into
            // VoucherRemark after parsing ends.
            List<MyRemark> remarks = new List<MyRemark>();
            List<ReservationDto> recordlist = new List<ReservationDto>();

            using (var reader = new StreamReader(fileName, Encoding.UTF8))
            {
                string line = string.Empty;
                // Counts accepted record lines from 1 in file order, so SiraNo still reflects
                // source order after the later sort.
                int SiraNo = 0;
                using (StreamReader sr = new StreamReader(fileName, Encoding.UTF8))
                {
                    String inputFile = sr.ReadToEnd();
                    sr.Close();
                    sr.Dispose();
                    // Lines are handled one by one. Empty lines are skipped, lines with a blank
                    // first character are remark continuations, and any other line becomes a
                    // record.
                    while ((line = reader.ReadLine()) != null)
                    {
                        string first = "";
                        if (line.Length > 0)
                        {
                            first = line.Substring(0, 1);
                        }
                        else
                        {
                            continue;
                        }
                        // A blank first character marks a remark belonging to the most recently
                        // parsed record. The text after the fourth character is trimmed and
                        // appended with a trailing space, and the voucher's MyRemark is created on
                        // first use. Blank-led lines shorter than four characters fall through and
                        // are then dropped by the check below.
                        if (String.IsNullOrWhiteSpace(first) || String.IsNullOrEmpty(first))
                        {
                            if (line.Length >= 4)
                            {
                                // Looks up an existing remark entry for that voucher. FindIndex
                                // below reaches the same entry, whose Remark is then extended in
                                // place.
                                var find = remarks.Where(p => p.Voucher == TextReservations[TextReservations.Count - 1].VoucherNumber).FirstOrDefault();
                                if (find != null)
                                {
                                    var DrUp = remarks[remarks.FindIndex(p => p.Voucher == TextReservations[TextReservations.Count - 1].VoucherNumber)];
                                    DrUp.Remark += line.Substring(4).Trim() + " ";
                                }
                                else
                                {
                                    MyRemark rs = new MyRemark
                                    {
                                        Remark = line.Substring(4).Trim() + " ",
                                        Voucher = TextReservations[TextReservations.Count - 1].VoucherNumber,
                                    };
                                    remarks.Add(rs);
                                }
                                continue;
                            }
                        }
                        first = line.Substring(0, 1);
                        // Any line whose first character is not blank produces a record, even if
                        // it is shorter than 195 characters. For such short lines most column
                        // blocks below are skipped, and only the age block and the defaults near
                        // the end fill the record.
                        if (!String.IsNullOrWhiteSpace(first) && !String.IsNullOrEmpty(first))
                        {
                            ReservationImport record = new ReservationImport();
                            // Columns are zero-based: voucher 0–6 and title 7–11. A title outside
                            // the known set is noted in ErrorMessage, but the record is still
                            // kept.
                            if (line.Length >= 195)
                            {
                                record.ErrorMessage = string.Empty;
                                record.ResInfo = string.Empty;
                                record.VoucherNumber = line.Substring(0, 7).Trim();
                                record.Unvan = line.Substring(7, 5).Trim();
                                if (record.Unvan != "FRAU" && record.Unvan != "HERR" && record.Unvan != "INF." && record.Unvan != "KIND" && record.Unvan != "INF")
                                {
                                    record.ErrorMessage = record.Unvan + "Title Hatalı";
                                }
                                record.Turu = "Yeni";
                                // Order matters: INF. is replaced before INF, so INF. becomes Inf
                                // and not Inf. with a trailing dot. The Adult, Child and Baby
                                // counts later rely on the mapped title's first letter being M, C
                                // or I.
                                record.Unvan = record.Unvan.Replace("FRAU", "Mrs");
                                record.Unvan = record.Unvan.Replace("HERR", "Mr");
                                record.Unvan = record.Unvan.Replace("INF.", "Inf");
                                record.Unvan = record.Unvan.Replace("KIND", "Chd");
                                record.Unvan = record.Unvan.Replace("G", "Mr");
                                record.Unvan = record.Unvan.Replace("INF", "Inf");
                                // These checks run on the mapped title. ErrorMessage only
                                // accumulates text and never stops a record from being added.
                                record.ErrorMessage += string.IsNullOrEmpty(record.VoucherNumber) ? "Voucher No hatalı veya belirsiz" + Environment.NewLine : string.Empty;
                                record.ErrorMessage += string.IsNullOrEmpty(record.Unvan) ? "Unvan No hatalı veya belirsiz" + Environment.NewLine : string.Empty;
                            }

                            if (line.Length >= 195)
                            {
                                // The surname runs from column 12 up to the first comma, and the
                                // first name from two characters past the comma up to column 38.
                                // Example: a comma at 20 gives Soyadi from columns 12–19, Index3 =
                                // 22 and Index4 = 17, so Adi covers columns 22–38. With no comma,
                                // or a comma at or before column 12, Soyadi stays empty and Adi
                                // starts at column 14.
                                int index = line.IndexOf(',');
                                int Index2 = 0;
                                if (index > 12)
                                {
                                    Index2 = index - Convert.ToInt32(12);
                                    record.Soyadi = line.Substring(12, Index2).Trim();
                                    if (string.IsNullOrEmpty(record.Soyadi))
                                    {
                                        // A comma after column 12 with only spaces before it gives
                                        // an empty trimmed surname, which becomes NO NAME.
                                        record.Soyadi = "NO NAME";
                                    }
                                }
                                if (string.IsNullOrEmpty(record.Soyadi))
                                {
                                    // A surname still null becomes an empty string, so the message
                                    // below is added.
                                    record.Soyadi = "";
                                }
                                record.ErrorMessage += string.IsNullOrEmpty(record.Soyadi) ? "Soyadı No hatalı veya belirsiz" + Environment.NewLine : string.Empty;

                                int Index3 = (13 + Index2 + 1);
                                int Index4 = (39 - Index3);
                                if (line.Length >= 42)
                                {
                                    // Adi is cut between the computed start and column 38, then
                                    // trimmed. Blank text becomes NO NAME, the same as for the
                                    // surname.
                                    record.Adi = line.Substring(Index3, Index4).Trim();
                                    if (string.IsNullOrEmpty(record.Adi))
                                    {
                                        record.Adi = "NO NAME";
                                    }
                                }
                                else
                                {
                                    record.ErrorMessage += "Adı No hatalı veya belirsiz";
                                    continue;
                                }
                                record.ErrorMessage += string.IsNullOrEmpty(record.Adi) ? "Adı No hatalı veya belirsiz" + Environment.NewLine : string.Empty;
                            }

                            var yas = string.Empty;
                            // Age sits in columns 39–40. A numeric value sets Yasi. A non-numeric,
                            // non-empty value leaves Yasi unset and adds no message. A blank value
                            // sets Yasi to 0 and adds a message.
                            if (line.Length >= 41)
                            {
                                yas = line.Substring(39, 2).Trim();
                            }
                            if (!string.IsNullOrEmpty(yas))
                            {
                                if (yas.IsNumeric())
                                {
                                    record.Yasi = Convert.ToInt32(yas);
                                }
                            }
                            else
                            {
                                record.Yasi = 0;
                                record.ErrorMessage = record.ErrorMessage + "Yaşı hatalı veya belirsiz" + Environment.NewLine;
                            }

                            if (line.Length >= 195)
                            {
                                // Hotel code is in columns 42–49, room type in 50–56 and board in
                                // 57–61. TrType is the first three characters of the room-type
                                // field, and rows whose TrType is TR are left out of the room list
                                // built later.
                                record.OpOtelKodu = line.Substring(42, 8).Trim();
                                record.TrType = line.Substring(50, 3).Trim();
                                record.ErrorMessage += string.IsNullOrEmpty(record.OpOtelKodu) ? "Otel kodu hatalı veya belirsiz" + Environment.NewLine : string.Empty;
                                record.OpOdaTipi = line.Substring(50, 7).Trim();
                                record.ErrorMessage += string.IsNullOrEmpty(record.OpOdaTipi) ? "Oda tipi hatalı veya belirsiz" + Environment.NewLine : string.Empty;
                                record.OpPansiyonTipi = line.Substring(57, 5).Trim();
                                record.ErrorMessage += string.IsNullOrEmpty(record.OpPansiyonTipi) ? "Pansiyon tipi hatalı veya belirsiz" + Environment.NewLine : string.Empty;
                            }

                            if (line.Length >= 195)
                            {
                                // Check-in is in columns 62–69, parsed as dd.MM.yy with the
                                // current culture. The placeholder --.--.-- maps to 1 January
                                // 1900, and an unparsable value maps to null plus a message.
                                // Example: 05.07.24 parses as 5 July 2024, with the century taken
                                // from the calendar's two-digit-year rule.
                                var chechstr = line.Substring(62, 8).Trim();
                                if (chechstr == "--.--.--")
                                {
                                    record.CheckInDate = new DateTime(1900, 1, 1);
                                }
                                else if (DateTime.TryParseExact(chechstr, "dd.MM.yy", null, System.Globalization.DateTimeStyles.None, out DateTime testDate))
                                {
                                    record.CheckInDate = testDate;
                                }
                                else
                                {
                                    record.ErrorMessage = record.ErrorMessage + "Chek In tarihi hatalı" + Environment.NewLine;
                                    record.CheckInDate = null;
                                }
                            }

                            if (line.Length >= 195)
                            {
                                // Check-out is in columns 74–81 and follows the same placeholder,
                                // format and failure rules as check-in.
                                var chekout = line.Substring(74, 8).Trim();
                                if (chekout == "--.--.--")
                                {
                                    record.CheckOutDate = new DateTime(1900, 1, 1);
                                }
                                else if (DateTime.TryParseExact(chekout, "dd.MM.yy", null, System.Globalization.DateTimeStyles.None, out DateTime testDate))
                                {
                                    record.CheckOutDate = testDate;
                                }
                                else
                                {
                                    record.ErrorMessage = record.ErrorMessage + "Chek out tarihi hatalı" + Environment.NewLine;
                                    record.CheckOutDate = null;
                                }
                            }

                            if (line.Length >= 195)
                            {
                                // Night count is in columns 84–86. A non-numeric value adds a
                                // message only while GecelemeSayisi is still zero.
                                var strgecelemesayi = line.Substring(84, 3).Trim();
                                if (strgecelemesayi.IsNumeric())
                                {
                                    record.GecelemeSayisi = Convert.ToInt32(strgecelemesayi);
                                }
                                else
                                {
                                    record.ErrorMessage = record.ErrorMessage + (record.GecelemeSayisi == 0 ? "Geceleme sayısı hatalı veya belirsiz" + Environment.NewLine : string.Empty); ;
                                }

                                // Outbound flight code is in columns 90–96 and its date in
                                // 101–108. An unparsable date leaves GidisUcusTarihi null.
                                record.GidisUcakKodu = line.Substring(90, 7).Trim();

                                var gidisUcakTarich = line.Substring(101, 8).Trim();
                                if (DateTime.TryParseExact(gidisUcakTarich, "dd.MM.yy", null, System.Globalization.DateTimeStyles.None, out DateTime gidisUcus))
                                {
                                    record.GidisUcusTarihi = gidisUcus;
                                }
                                else
                                {
                                    // This message and the later flight and sale-date messages
                                    // start with " ve" and have no line break, so they join onto
                                    // whatever ErrorMessage text comes before them.
                                    record.ErrorMessage += " ve Gidiş uçuş tarihi hatalı";
                                    record.GidisUcusTarihi = null;
                                }
                            }

                            if (line.Length >= 195)
                            {
                                // Outbound time is in columns 110–114 and landing time in 117–121.
                                // The three airport codes are in 125–130, 131–136 and 137–141.
                                // Column 142 holding O sets Opsiyonlu to 1, and anything else sets
                                // it to 0.
                                record.GidisUcusSaati = line.Substring(110, 5).Trim();

                                record.VarisUcusSaati = line.Substring(117, 5).Trim();

                                record.GidisHavaalaniKodu = line.Substring(125, 6).Trim();

                                record.varisHavaalaniKodu = line.Substring(131, 6).Trim();

                                record.DonusHavaalaniKodu = line.Substring(137, 5).Trim();

                                record.Opsiyonlu = line.Substring(142, 1).Trim() == "O" ? 1 : 0;
                            }

                            // Every record counts as one room. RoomNumber on the room DTO is later
                            // taken from this value.
                            record.OdaSayisi = 1;

                            if (line.Length >= 195)
                            {
                                // Return flight code is in columns 151–157 and its date in
                                // 159–166, both parsed with the same dd.MM.yy rule.
                                record.DonusUcagiKodu = line.Substring(151, 7).Trim();

                                var donustarich = line.Substring(159, 8).Trim();
                                if (DateTime.TryParseExact(donustarich, "dd.MM.yy", null, System.Globalization.DateTimeStyles.None, out DateTime donussTarih))
                                {
                                    record.DonusUcusTarihi = donussTarih;
                                }
                                else
                                {
                                    record.ErrorMessage += " ve Dönüş uçuş tarihi hatalı";
                                    record.DonusUcusTarihi = null;
                                }
                            }

                            if (line.Length >= 195)
                            {
                                // Departure airport is in columns 171–178 and sale date in
                                // 179–186. A blank or unparsable sale date falls back to
                                // CheckInDate, which may itself be null. Any nulls are replaced by
                                // 1 January 1900 once parsing ends.
                                record.KalkisHavaalani = line.Substring(171, 8).Trim();
                                var strSatis = line.Substring(179, 8).Trim();
                                if (!string.IsNullOrEmpty(strSatis))
                                {
                                    if (DateTime.TryParseExact(strSatis, "dd.MM.yy", null, System.Globalization.DateTimeStyles.None, out DateTime satisTarih))
                                    {
                                        record.SatisTarihi = satisTarih;
                                    }
                                    else
                                    {
                                        record.ErrorMessage += " ve Satış tarihi hatalı";
                                        record.SatisTarihi = record.CheckInDate;
                                    }
                                }
                                else
                                {
                                    record.ErrorMessage += " ve Satış tarihi hatalı";
                                    record.SatisTarihi = record.CheckInDate;
                                }
                            }

                            if (line.Length >= 195)
                            {
                                // Column 194 holds the person's position within its room (1, 2,
                                // 3…). Anything non-numeric becomes 0. This numbering drives both
                                // the order check and the room grouping below.
                                var strodadakikinci = line.Substring(194, 1).Trim();
                                if (strodadakikinci.IsNumeric())
                                {
                                    record.OdadakiKacinciKisi = !string.IsNullOrEmpty(strodadakikinci) && !string.IsNullOrWhiteSpace(strodadakikinci) ? Convert.ToInt32(strodadakikinci) : 0;
                                }
                                else
                                {
                                    record.OdadakiKacinciKisi = 0;
                                }
                            }

                            // Columns 196–197 carry the record kind. ST marks a cancellation,
                            // giving CancelReservation true and Turu İptal. BN marks a new
                            // booking, and any other code keeps the Turu set earlier while still
                            // being stored in ImportType. Lines of 196 or 197 characters get Turu
                            // Yeni, and lines of 195 or fewer only get CancelReservation false.
                            if (line.Length > 195)
                            {
                                if (line.Length >= 198)
                                {
                                    record.CancelReservation = line.Substring(196, 2).Trim() == "ST" ? 1 == 1 : 1 != 1;

                                    if (record.CancelReservation) record.Turu = "İptal";
                                    var kayittipi = line.Substring(196, 2).Trim();

                                    record.ImportType = kayittipi.Trim();
                                    if (kayittipi == "BN")
                                    {
                                        record.Turu = "Yeni";
                                    }
                                }
                                else
                                {
                                    record.Turu = "Yeni";
                                }
                            }
                            else
                            {
                                record.CancelReservation = false;
                            }

                            if (line.Length > 195)
                            {
                                // DontRecordMessage gathers reasons the record cannot be stored,
                                // starting with the voucher and the three cross ids. CrossHotelId,
                                // CrossRoomTypeId and CrossBoardId are read here but not assigned
                                // anywhere in this method.
                                record.DontRecordMessage += string.IsNullOrEmpty(record.VoucherNumber) ? "Rezervasyon voucher numarası belirsiz." + Environment.NewLine : string.Empty;
                                record.DontRecordMessage += (record.CrossHotelId == 0 ? "Otel çaprazlaması bulunamadı." + Environment.NewLine : string.Empty);
                                record.DontRecordMessage += (record.CrossRoomTypeId == 0 ? "Oda tipi çaprazlaması bulunamadı." + Environment.NewLine : string.Empty);
                                record.DontRecordMessage += (record.CrossBoardId == 0 ? "Pansiyon tipi çaprazlaması bulunamadı." + Environment.NewLine : string.Empty);
                            }

                            // Any text in DontRecordMessage marks the record with KayitVar false.
                            if (!string.IsNullOrEmpty(record.DontRecordMessage))
                            {
                                record.KayitVar = false;
                            }

                            // Every accepted record gets the next sequence number, the fixed
                            // operator code and the configured operator id.
                            record.SiraNo = ++SiraNo;
                            record.TextOperatorCode = "SLR";
                            record.OperatorId = Convert.ToInt32(_config.OperatorId);
                            // Empty or null airport and flight codes become ???, including those
                            // of short lines that never had these columns cut, so later lookups
                            // and customer fields see a value.
                            if (string.IsNullOrEmpty(record.DonusHavaalaniKodu)) record.DonusHavaalaniKodu = "???";
                            if (string.IsNullOrEmpty(record.DonusUcagiKodu)) record.DonusUcagiKodu = "???";
                            if (string.IsNullOrEmpty(record.GidisHavaalaniKodu)) record.GidisHavaalaniKodu = "???";
                            if (string.IsNullOrEmpty(record.GidisUcakKodu)) record.GidisUcakKodu = "???";
                            if (string.IsNullOrEmpty(record.KalkisHavaalani)) record.KalkisHavaalani = "???";
                            if (string.IsNullOrEmpty(record.varisHavaalaniKodu)) record.varisHavaalaniKodu = "???";
                            // A hotel code ending in O replaces both flight codes with NO TRF A
                            // and NO TRF D. The same suffix later switches the customers to the NO
                            // service type with both transfers off.
                            if (!string.IsNullOrEmpty(record.OpOtelKodu) && record.OpOtelKodu.Substring(record.OpOtelKodu.Length - 1, 1) == "O")
                            {
                                record.GidisUcakKodu = "NO TRF A";
                                record.DonusUcagiKodu = "NO TRF D";
                            }
                            TextReservations.Add(record);
                        }
                    }

                    // Sale dates that are still null, from short lines or a null check-in
                    // fallback, are set to 1 January 1900. This gives the later Convert.ToDateTime
                    // and the sale-window comparisons a value to work with.
                    TextReservations.Where(p => p.SatisTarihi == null).ToList().ForEach(p => p.SatisTarihi = new DateTime(1900, 1, 1));

                    // All remark text collected for a voucher is appended to VoucherRemark on
                    // every record of that voucher. Because VoucherRemark is part of the room
                    // grouping key, all rows of one voucher then agree on it.
                    foreach (MyRemark item in remarks)
                    {
                        TextReservations.Where(c => c.VoucherNumber == item.Voucher).ToList().ForEach(p => p.VoucherRemark += item.Remark);
                    }
                }

                // Checks position numbering in file order, before sorting: each value must be 1 or
                // the previous value plus one. Example: 1,2,1,2,3 passes, while 1,3 flags the 3.
                // The flag replaces any earlier DontRecordMessage text rather than appending to
                // it.
                var prevKacinciKisi = 0;
                foreach (var item in TextReservations)
                {
                    if ((item.OdadakiKacinciKisi != prevKacinciKisi + 1) && (item.OdadakiKacinciKisi != 1))
                    {
                        item.DontRecordMessage = "Sıralama Hatalı";
                    }

                    prevKacinciKisi = item.OdadakiKacinciKisi.GetValueOrDefault();
                }

                // OrderBy is a stable sort, so records of the same voucher keep their file order.
                // The grouping loop below depends on that order to detect where a room starts.
                TextReservations = TextReservations.OrderBy(p => p.VoucherNumber).ToList();

                // GrouId and RecId always advance together. RecId starts at int.MinValue, so the
                // ids handed out here and to customers below are large negative numbers.
                var GrouId = 0;
                var PrevVoucher = "";
                int? oldKacinciKisi = 0;
                int RecId = int.MinValue;

                foreach (var item in TextReservations)
                {
                    // A new voucher, other than the first one, opens a new group and resets the
                    // remembered position to 0.
                    if (item.VoucherNumber != PrevVoucher && PrevVoucher != "")
                    {
                        GrouId++;
                        RecId++;
                        oldKacinciKisi = 0;
                    }
                    // Within a voucher, a repeated or falling position means a new room has
                    // started. Trace: voucher A with positions 1,2,1 followed by voucher B with
                    // position 1 gives groups 0,0,1 and then 2.
                    if (oldKacinciKisi == item.OdadakiKacinciKisi)
                    {
                        GrouId++;
                        RecId++;
                    }
                    else if (item.OdadakiKacinciKisi - oldKacinciKisi < 0)
                    {
                        GrouId++;
                        RecId++;
                    }
                    // Only positions 1–299 are stamped. A record with position 0, or 300 and
                    // above, gets no GroupId or RecId here and does not move oldKacinciKisi.
                    for (int i = 1; i < 300; i++)
                    {
                        if (item.OdadakiKacinciKisi == i)
                        {
                            oldKacinciKisi = item.OdadakiKacinciKisi;
                            item.GroupId = GrouId;
                            item.RecId = RecId;
                            break;
                        }
                    }
                    PrevVoucher = item.VoucherNumber;
                }




                // The operator is taken from the shared list by the configured id and then
                // refreshed through the client. When it is absent, vouchers carry OperatorId 0 and
                // no operator code, and the operator-specific transfer step below is skipped.
                var op = Defination.Operators.FirstOrDefault(r => r.RecId == _config.OperatorId);
                if (op != null)
                {
                    op = _client.GetOperator(op.RecId);
                }
                // Produces one entry per distinct voucher, in the sorted voucher order.
                var reservationList = TextReservations.GroupBy(cl => new { cl.VoucherNumber }).Select(g => new { g.Key.VoucherNumber }).ToList();
                foreach (var item in reservationList)
                {
                    // Rezervasyon dataları çekilir Reservation dto'a mapleme alanıdır.
                    ReservationDto resDto = new ReservationDto
                    {
                        Voucher = item.VoucherNumber,
                        OperatorId = op?.RecId ?? 0,
                        OperatorName = op?.OperatorCode,
                    };
                    // Each distinct key combination becomes one room. The rows are the voucher's
                    // records with TrType other than TR, grouped by stay dates, hotel, room and
                    // board codes, GroupId, RecId and the other listed fields. Rows sharing a
                    // GroupId but differing in any key field, such as dates, split into separate
                    // rooms.
                    var subList = TextReservations.Where(cl => cl.VoucherNumber == item.VoucherNumber && cl.TrType!="TR").GroupBy(cl => new { cl.SatisTarihi, cl.VoucherNumber, cl.CheckInDate, cl.CheckOutDate, cl.GecelemeSayisi, cl.OdaSayisi, cl.Opsiyonlu, cl.CancelReservation, cl.OpPansiyonTipi, cl.OpOdaTipi, cl.OpOtelKodu, cl.OperatorId, cl.TextOperatorCode, cl.GroupId,cl.VoucherRemark,cl.Turu,cl.AccomType,cl.AccomAdultPax,cl.AccomChildCount,cl.confirmed,cl.CancelDate,cl.RecId,cl.Passive }).Select(g => new { g.Key.SatisTarihi, g.Key.VoucherNumber, g.Key.CheckInDate, g.Key.CheckOutDate, g.Key.GecelemeSayisi, g.Key.OdaSayisi, g.Key.Opsiyonlu, g.Key.CancelReservation, g.Key.OpOdaTipi, g.Key.OpOtelKodu, g.Key.OpPansiyonTipi, g.Key.OperatorId, g.Key.TextOperatorCode, g.Key.GroupId, g.Key.VoucherRemark, g.Key.Turu, g.Key.AccomType, g.Key.AccomAdultPax, g.Key.AccomChildCount, g.Key.confirmed,g.Key.CancelDate,g.Key.RecId,g.Key.Passive }).ToList();

                    // Builds one ReservationDetailDto per room. Missing dates become 1 January
                    // 1900, a cancellation sets ReservationType 3 and any other row 1, and
                    // RoomNumber is never below 1.
                    foreach (var room in subList)
                    {
                        //satır bazında rezervasyon odaları Editlenip mapleme yapılıyor.
                        ReservationDetailDto resDTL = new ReservationDetailDto()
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
                            IsOption = room.Opsiyonlu == 1,
                            RoomNumber = room.OdaSayisi == 0 ? 1 : room.OdaSayisi,
                            ReservationRemark = room.VoucherRemark,

                        };


                        // The room's customers are the voucher's records that agree with the room
                        // on this subset of key fields, GroupId included. In the projection, null
                        // strings get ??? or 00:00 and null dates get 1 January 1900.
                        var customers = TextReservations.Where(cl => cl.VoucherNumber == room.VoucherNumber
                            && cl.CheckInDate == room.CheckInDate
                            && cl.CheckOutDate == room.CheckOutDate
                            && cl.OpOtelKodu == room.OpOtelKodu
                            && cl.OpPansiyonTipi == room.OpPansiyonTipi
                            && cl.OpOdaTipi == room.OpOdaTipi
                            && cl.GroupId == room.GroupId
                            && cl.AccomAdultPax == room.AccomAdultPax
                            && cl.AccomChildCount == room.AccomChildCount
                            && cl.AccomType == room.AccomType
                            && cl.CancelDate == room.CancelDate
                            && cl.confirmed == room.confirmed).Select(cl => new
                            {
                                cl.ImportType,
                                cl.Adi,
                                cl.Soyadi,
                                cl.BirthDate,
                                cl.Unvan,
                                Yasi = (short)cl.Yasi.GetValueOrDefault(),
                                DonusHavaalaniKodu = cl.DonusHavaalaniKodu ?? "???",
                                DonusUcagiKodu = cl.DonusUcagiKodu ?? "???",
                                DonusUcusTarihi = cl.DonusUcusTarihi ?? cl.CheckOutDate,
                                GidisHavaalaniKodu = cl.GidisHavaalaniKodu ?? "???",
                                GidisUcakKodu = cl.GidisUcakKodu ?? "???",
                                GidisUcusSaati = cl.GidisUcusSaati ?? "00:00",
                                GidisUcusTarihi = cl.GidisUcusTarihi ?? cl.CheckInDate,
                                KalkisHavaalani = cl.KalkisHavaalani ?? "???",
                                OdadakiKacinciKisi = cl.OdadakiKacinciKisi,
                                BuyAmount = cl.BuyAmount,
                                BuyRemark = cl.BuyRemark,
                                SaleAmount = cl.SaleAmount,
                                SaleRemark = cl.SaleRemark,
                                Transfer = cl.Transfer,
                                Code1 = cl.Code1,
                                Code2 = cl.Code2,
                                Code3 = cl.Code3,
                                Code4 = "",
                                varisHavaalaniKodu = cl.varisHavaalaniKodu ?? "???",
                                VarisUcusSaati = cl.VarisUcusSaati ?? "00:00",
                                GroupId = cl.GroupId,
                                moreRoom = false,
                                OpPansiyonTipi = cl.OpPansiyonTipi,
                                CheckInDate = cl.CheckInDate ?? new DateTime(1900, 1, 1),
                                CheckOutDate = cl.CheckOutDate ?? new DateTime(1900, 1, 1),
                                OpOtelKodu = cl.OpOtelKodu,
                                SiraNo = Convert.ToInt16(cl.SiraNo),
                                CancelReservation = cl.CancelReservation,
                                Remark = string.Empty,
                                OpOdaTipi = cl.OpOdaTipi,
                                VoucherNumber = cl.VoucherNumber
                            }).ToList();

                        // These ids are declared outside the customer loop. A customer whose code
                        // has no matching region therefore keeps the id found for an earlier
                        // customer of the same room, or 0 if it is the first.
                        int departureAirPortId = 0;
                        int arrivalAirPortId = 0;
                        foreach (var x in customers)
                        {
                            var arrivalRegion = Defination.Regions.FirstOrDefault(r => r.RegionCode == x.varisHavaalaniKodu);
                            if (arrivalRegion != null)
                            {
                                arrivalAirPortId = arrivalRegion.RecId;
                            }
                            var departureRegion = Defination.Regions.FirstOrDefault(r => r.RegionCode == x.KalkisHavaalani);
                            if (departureRegion != null)
                            {
                                departureAirPortId = departureRegion.RecId;
                            }
                            // Each customer gets the running RecId as its Id, continuing the
                            // negative sequence from the grouping loop. Names longer than 30
                            // characters are cut to their first 30.
                            resDTL.Customers.Add(new ReservationCustomerDto()
                            {
                                Id = RecId,
                                Title = x.Unvan,
                                FirstName = x.Adi.Length > 30 ? x.Adi.Substring(0, 30) : x.Adi,
                                LastName = x.Soyadi.Length > 30 ? x.Soyadi.Substring(0, 30) : x.Soyadi,
                                BirthDate = x.BirthDate,
                                Age = Convert.ToInt32(x.Yasi),
                                ArrivalFlight = x.GidisUcakKodu,
                                ArrivalFlightTime = x.GidisUcusSaati,
                                ArrivalLandingTime = x.VarisUcusSaati,
                                ArrivalAirport = x.GidisHavaalaniKodu,
                                ArrivalDepartureAirPort = x.varisHavaalaniKodu,
                                DepartureAirPort = x.DonusHavaalaniKodu,
                                DepartureReturnAirPort = x.KalkisHavaalani,
                                DepartureFlight = x.DonusUcagiKodu,
                                ArrivalAirPortId = arrivalAirPortId,
                                DepartureAirPortId = departureAirPortId,
                                HasArrivalTransfer = true,
                                HasDepartureTransfer = true,
                            });
                            RecId++;
                        }
                        // This extra step after each room keeps the ids of consecutive rooms at
                        // least one apart.
                        RecId++;
                        // Passenger counts come from the mapped titles: M (Mr, Mrs) counts as
                        // adult, C (Chd) as child and I (Inf) as baby. Child and Baby are set only
                        // when at least one such customer exists; otherwise they keep their
                        // initial value. A title left unmapped is counted only if it happens to
                        // start with one of these letters.
                        resDTL.Adult = customers.Where(p => p.Unvan.StartsWith("M")).Count();
                        if (customers.Where(p => p.Unvan.StartsWith("C")).Count() > 0) resDTL.Child = customers.Where(p => p.Unvan.StartsWith("C")).Count();
                        if (customers.Where(p => p.Unvan.StartsWith("I")).Count() > 0) resDTL.Baby = customers.Where(p => p.Unvan.StartsWith("I")).Count();
                        // Relies on Defination.Authority having been loaded with the Reservations
                        // entry at the start of this method.
                        resDTL.Authority = Defination.Authority.RecId;

                        // Hotel mapping looks at cross entries for the operator hotel code whose
                        // sale window contains SaleDate. The stay must overlap the entry period:
                        // check-in inside it, the last night (check-out minus one day) inside it,
                        // or the stay spanning it. LastOrDefault keeps the last match in list
                        // order. Example: a period of 1–31 May with check-in 28 April and
                        // check-out 2 May matches, since the last night, 1 May, is inside.
                        var hotel = Defination.CrossHotels.LastOrDefault(r => r.OperatorHotelCode == resDTL.HotelName && resDTL.SaleDate >= r.SalesBegin && resDTL.SaleDate <= r.SalesEnd &&
                            (
                                ((resDTL.CheckinDate >= r.BeginDate && resDTL.CheckinDate <= r.EndDate) || (resDTL.CheckoutDate.AddDays(-1) >= r.BeginDate && resDTL.CheckoutDate.AddDays(-1) <= r.EndDate))
                                || ((resDTL.CheckinDate <= r.BeginDate && Convert.ToDateTime(resDTL.CheckoutDate).AddDays(-1) >= r.EndDate))
                            ));
                        if (op != null)
                        {
                            // Service types with SType 1 are fetched from the client once per room
                            // and searched by Code or Code3. A code that is not present yields
                            // RecId 0 through FirstOrDefault.
                            var transferTypeList = _client.GetServiceTypeList().Where(p => p.SType == 1).ToList();
                            resDTL.OperatorId = op.RecId;
                            // A null Confirme on the operator defaults to 5. HotelConfirm below
                            // uses the same default.
                            resDTL.OperatorConfirm = op.Confirme.GetValueOrDefault(5);
                            resDTL.Customers.ForEach((r) =>
                            {
                                // The rules run in order, and later ones overwrite earlier ones.
                                // The operator default comes first, then a hotel code ending in O
                                // (NO type, transfers off), the PRIV prefix, a Leeraufe departure,
                                // and the AYT area prefixes. Example: code PRIVABCO ends with the
                                // PRIV type, but both Has*Transfer flags stay false.
                                r.ArrivalTransferTypeId = op.TransferType.GetValueOrDefault();
                                r.DepartureTransferTypeId = op.TransferType.GetValueOrDefault();

                                if (room.OpOtelKodu.EndsWith("O"))
                                {
                                    r.ArrivalTransferTypeId = transferTypeList.Where(p => p.Code == "NO").Select(s => s.RecId).FirstOrDefault();
                                    r.DepartureTransferTypeId = transferTypeList.Where(p => p.Code == "NO").Select(s => s.RecId).FirstOrDefault();
                                    r.HasArrivalTransfer = false;
                                    r.HasDepartureTransfer = false;
                                }

                                // This checks whether the hotel code starts with "PRIV".
                                if (room.OpOtelKodu.StartsWith("PRIV"))
                                {
                                    r.ArrivalTransferTypeId = transferTypeList.Where(p => p.Code3 == "PRIV").Select(s => s.RecId).FirstOrDefault();
                                    r.DepartureTransferTypeId = transferTypeList.Where(p => p.Code3 == "PRIV").Select(s => s.RecId).FirstOrDefault();
                                }
                                // A departure airport of Leeraufe is rewritten to ???. It is
                                // pointed at the region coded ??? when one exists, and at the
                                // AYTLEER service type.
                                if (r.DepartureReturnAirPort == "Leeraufe")
                                {
                                    var region = Defination.Regions.FirstOrDefault(x => x.RegionCode == "???");
                                    if (region != null)
                                    {
                                        r.DepartureAirPortId = region.RecId;
                                    }
                                    r.DepartureReturnAirPort = "???";
                                    r.DepartureTransferTypeId = transferTypeList.Where(p => p.Code == "AYTLEER").Select(s => s.RecId).FirstOrDefault();
                                }
                                if (room.OpOtelKodu.StartsWith("AYTALAN") || room.OpOtelKodu.StartsWith("AYTSIDE") || room.OpOtelKodu.StartsWith("AYTLARA") || room.OpOtelKodu.StartsWith("AYTBELEK") || room.OpOtelKodu.StartsWith("AYTKEMER"))
                                {
                                    r.ArrivalTransferTypeId = transferTypeList.Where(p => p.Code3 == "AYT").Select(s => s.RecId).FirstOrDefault();
                                    r.DepartureTransferTypeId = transferTypeList.Where(p => p.Code3 == "AYT").Select(s => s.RecId).FirstOrDefault();
                                }
                            });
                            resDto.OperatorId = op.RecId;
                        }
                        // Customers are copied to the voucher level whether or not the hotel
                        // mapping below succeeds.
                        resDto.Customers.AddRange(resDTL.Customers);

                        // Without a hotel match, HotelId, RoomId and BoardId stay unset, and
                        // MapingControl reports them during SaveReservation.
                        if (hotel != null)
                        {
                            resDTL.HotelId = hotel.HotelRecId;
                            // The hotel record supplies the region and the confirmation value,
                            // with a null Confirme defaulting to 5.
                            var htl = Defination.Hotels.LastOrDefault(r => r.RecId == resDTL.HotelId);
                            resDTL.HotelRegionId = htl.Region;
                            resDTL.HotelConfirm = htl.Confirme.GetValueOrDefault(5);

                            // Room mapping uses the same sale-window and overlap rule, keyed by
                            // the mapped hotel id and the operator room code. Ordering by Season
                            // first makes LastOrDefault prefer the latest season among the
                            // matches.
                            var roomInfo = Defination.CrossRooms.OrderBy(r => r.Season).LastOrDefault(r => r.OperatorGroupId == resDTL.HotelId && r.OperatorRoomCode == resDTL.RoomName && resDTL.SaleDate >= r.SalesBegin && resDTL.SaleDate <= r.SalesEnd &&
                                        (((resDTL.CheckinDate >= r.BeginDate && resDTL.CheckinDate <= r.EndDate) || (resDTL.CheckoutDate.AddDays(-1) >= r.BeginDate && resDTL.CheckoutDate.AddDays(-1) <= r.EndDate)) || ((resDTL.CheckinDate <= r.BeginDate && Convert.ToDateTime(resDTL.CheckoutDate).AddDays(-1) >= r.EndDate))));
                            if (roomInfo != null) resDTL.RoomId = roomInfo.HotelRoomTypeRecId;

                            // Board mapping follows the same rule, keyed by the hotel record id
                            // and the operator board code, and takes the last match in list order.
                            var boardInfo = Defination.CrossBoards.LastOrDefault(r => r.HotelRecId == hotel.HotelRecId && r.OperatorBoardCode == resDTL.Board && resDTL.SaleDate >= r.SalesBegin && resDTL.SaleDate <= r.SalesEnd &&
                                         (((resDTL.CheckinDate >= r.BeginDate && resDTL.CheckinDate <= r.EndDate) || (resDTL.CheckoutDate.AddDays(-1) >= r.BeginDate && resDTL.CheckoutDate.AddDays(-1) <= r.EndDate)) || ((resDTL.CheckinDate <= r.BeginDate && Convert.ToDateTime(resDTL.CheckoutDate).AddDays(-1) >= r.EndDate))));
                            if (boardInfo != null) resDTL.BoardId = boardInfo.BoardRecId;
                        }

                        resDto.Rooms.Add(resDTL);
                    }

                    // A voucher whose every record has TrType TR yields no rooms and is left out
                    // of the result.
                    if (resDto.Rooms.Any())
                    {
                        resDto.Authority = Defination.Authority.RecId;
                        // BeginDate is the earliest check-in and EndDate the latest check-out of
                        // the voucher's rooms.
                        resDto.BeginDate = resDto.Rooms.Select(s => s.CheckinDate).Min();
                        resDto.EndDate = resDto.Rooms.Select(s => s.CheckoutDate).Max();
                        recordlist.Add(resDto);
                    }
                }
            }
            // Vouchers come back in voucher order, and a file with no record lines gives an empty
            // list.
            return recordlist;
        }

        public override NotificationForWeb SaveReservation(ReservationDto res)
        {
            // The Flights authority is fetched once and kept in Defination, like the Reservations
            // authority in GetReservations.
            if (Defination.FlightAuthority == null)
            {
                Defination.FlightAuthority = _client.GetAuthoritylist().FirstOrDefault(r => r.FormName == "Flights");
            }
            NotificationForWeb notify = new NotificationForWeb();
            // The reservation built by CreateNew supplies the State and the existing
            // ReservationDetails. These decide below whether a room is new, a duplicate or a
            // cancellation.
            Reservation reservation = CreateNew(res);
            notify.IsSuccess = true;
            // A RoomNumber at or above the room count is reset to 1. Example: two rooms numbered 1
            // and 2 become 1 and 1, and a single room numbered 1 stays 1.
            var roomlistCount = res.Rooms.Count();
            // Each room is judged on its own. The first failure sets IsSuccess false, and from
            // then on no later room is added to the reservation.
            foreach (ReservationDetailDto item in res.Rooms)
            {
                // This is the default Description. Every failure path below overwrites it.
                item.Description = "Aktarıldı";
                if (item.RoomNumber >= roomlistCount)
                {
                    item.RoomNumber = 1;
                }

                // When all checks pass, Validate also fills ContractId, BuyInvContractId and the
                // sale contract ids on the room.
                WebMessage errors = Validate(item);
                if (!string.IsNullOrEmpty(errors.Description))
                {
                    item.Description = errors.Description;
                    errors.Item = item;
                    notify.Errors.Add(errors);
                    notify.IsSuccess = false;
                    continue;
                }
                // Validate returns no error for rooms without adults, so those rooms are rejected
                // here instead.
                if (item.Adult == 0)
                {
                    errors.Description += "Mevcut Kayıt ";
                    item.Description = errors.Description;
                    errors.Item = item;
                    notify.Errors.Add(errors);
                    notify.IsSuccess = false;
                    continue;
                }

                // The lock test does not depend on this room. If the stored reservation is being
                // modified and any active detail (type up to 3 with a saved RecId) has a locked
                // invoice control, every room of this call is rejected.
                if (reservation.State == State.Modified && reservation.ReservationDetails.Any(r => r.ReservationType <= 3 && r.RecId > 0 && r.InvoiceCalcControls.Any(s => s.Lock == true)))
                {
                    item.Description = "Kilit";
                    errors.Description += item.Description;
                    notify.IsSuccess = false;
                    errors.Item = item;
                    notify.Errors.Add(errors);
                    continue;
                }

                // These are the stored active details that match this room on hotel, board, room
                // type and both dates. The result is used to detect duplicates and to find the
                // detail a cancellation targets.
                var find = reservation.ReservationDetails.Where(r => r.ReservationType <= 3 && r.RecId > 0 && r.HotelId == item.HotelId && r.BoardId == item.BoardId && r.RoomTypeId == item.RoomId && r.CheckinDate == item.CheckinDate && r.CheckOutDate == item.CheckoutDate).ToList();
                // When the voucher contains any cancellation room, its other rooms are added as
                // new details unless an earlier room failed. The note goes to Descriptions, and a
                // missing contract does not make IsSuccess false.
                if (item.ReservationType != 3 && res.Rooms.Any(r => r.ReservationType == 3))
                {
                    item.Description = "Yeni ve Iptal ";
                    errors.Description += item.Description;
                    errors.Item = item;
                    notify.Descriptions.Add(errors);
                    var oDetail = CreateRoom(item);
                    oDetail.OpConfirme = item.OperatorConfirm;
                    oDetail.HtConfirme = item.HotelConfirm;
                    if (oDetail.BuyInvContractId.GetValueOrDefault() == 0 || oDetail.SaleInvContractId.GetValueOrDefault() == 0)
                    {
                        if (oDetail.BuyInvContractId.GetValueOrDefault() == 0) errors.Description = "Alış Kontratı bulunamadı";
                        if (oDetail.SaleInvContractId.GetValueOrDefault() == 0) errors.Description += " Satış Kontratı bulunamadı";
                    }

                    if (notify.IsSuccess && oDetail != null)
                        reservation.ReservationDetails.Add(oDetail);
                }
                else
                {
                    // An active stored detail with the same key already exists, so a
                    // non-cancellation room is reported as existing and not added.
                    if (item.ReservationType != 3 && find.Any())
                    {
                        item.Description = "Mevcut kayıt ";
                        errors.Description += item.Description;
                        notify.IsSuccess = false;
                        errors.Item = item;
                        notify.Descriptions.Add(errors);
                    }
                    else
                    {
                        // When the stored reservation is being modified and has no type-4 detail,
                        // any new non-cancellation room is also treated as existing.
                        if (item.ReservationType != 3 && reservation.State == State.Modified && !reservation.ReservationDetails.Where(p => p.ReservationType == 4).Any())
                        {
                            item.Description = "Mevcut kayıt ";
                            errors.Description += item.Description;
                            notify.IsSuccess = false;
                            errors.Item = item;
                            notify.Descriptions.Add(errors);
                        }
                        else
                        {
                            // A cancellation with no matching stored detail has nothing to cancel,
                            // so it fails.
                            if (item.ReservationType == 3 && !find.Any())
                            {
                                item.Description = "iptal rezervasyon bulunamadı";
                                errors.Description += item.Description;
                                errors.Item = item;
                                notify.IsSuccess = false;
                                notify.Descriptions.Add(errors);

                            }
                            else
                            {
                                ReservationDetail oDetail = CreateRoom(item);
                                // PacketCode is the hotel code cut to its first 10 characters.
                                oDetail.PacketCode = item.HotelName.Length > 10 ? item.HotelName.Substring(0, 10) : item.HotelName;
                                oDetail.OpConfirme = item.OperatorConfirm;
                                oDetail.HtConfirme = item.HotelConfirm;
                                // A missing buy or sale contract on the created detail fails this
                                // room, and both messages can appear together.
                                if (oDetail.BuyInvContractId.GetValueOrDefault() == 0 || oDetail.SaleInvContractId.GetValueOrDefault() == 0)
                                {
                                    if (oDetail.BuyInvContractId.GetValueOrDefault() == 0) errors.Description = "Alış Kontratı bulunamadı";
                                    if (oDetail.SaleInvContractId.GetValueOrDefault() == 0) errors.Description += " Satış Kontratı bulunamadı";
                                    item.Description = errors.Description;
                                    errors.Item = item;
                                    notify.Errors.Add(errors);
                                    notify.IsSuccess = false;
                                }
                                else
                                {
                                    // For a cancellation, each matching stored detail is marked
                                    // cancelled, and oDetail is cleared so no new detail is added.
                                    // For a new room, find is empty at this point, so the loop
                                    // does nothing and the new detail is added if every earlier
                                    // room passed.
                                    foreach (var rd in find)
                                    {
                                        if (item.ReservationType == 3)
                                        {

                                            foreach (var itemc in item.Customers)
                                            {
                                                // This skips a room customer who matches none of the
                                                // stored detail's customers by first and last name.
                                                // A single matching name is enough to cancel the
                                                // whole detail.
                                                if (!rd.ReservationDetailCustomers.Any(r => reservation.ReservationCustomers.Any(s => s.CustomerId == r.CustomerId && s.Customer.FirstName == itemc.FirstName && s.Customer.LastName == itemc.LastName)))
                                                    continue;

                                                rd.State = State.Modified;
                                                rd.ReservationType = 3;//Iptal Edilen
                                                rd.HtConfirme = 3;//Iptal Edilen
                                                rd.OpConfirme = 3;//Iptal Edilen
                                                oDetail = null;
                                                item.Description = "Renlator Rezervasyon İptal Edildi";
                                                // If an earlier room of this call already left a
                                                // description, a cancellation here fails the whole
                                                // save and is reported as Yeni ve Iptal.
                                                if (notify.Descriptions.Any())
                                                {
                                                    notify.IsSuccess = false;
                                                    item.Description = "Yeni ve Iptal ";
                                                    notify.Descriptions.Add(new WebMessage()
                                                    {
                                                        Description = item.Description,
                                                        Item = item,
                                                    });
                                                }
                                            }

                                        }

                                    }
                                    if (notify.IsSuccess && oDetail != null)
                                        reservation.ReservationDetails.Add(oDetail);
                                }
                            }
                        }
                    }
                }
            }


            // Nothing is saved unless every room passed.
            if (notify.IsSuccess)
            {
                // A detail whose Remark contains exactly this phrase gets it copied into
                // TransferRemark. A detail whose Remark throws, for example because it is null, is
                // skipped by the catch.
                foreach (var odet in reservation.ReservationDetails)
                {
                    try
                    {
                        if (odet.Remark.Contains("Diese Buchung beinhaltet keinen Transfer"))
                        {
                            odet.TransferRemark = "Diese Buchung beinhaltet keinen Transfer";
                        }
                    }
                    catch
                    {
                        continue;
                    }
                }
                var resMessage = Save(reservation);
                // When Save reports an ErrorType above zero, every room is given its message.
                // Otherwise each room's own Description is reported.
                if (resMessage.ErrorType > 0)
                {
                    notify.IsSuccess = false;
                    res.Rooms.ForEach((r) => notify.Errors.Add(new WebMessage()
                    {
                        Description = resMessage.Message,
                        Item = r
                    }));
                }
                else
                {
                    notify.IsSuccess = true;
                    res.Rooms.ForEach((r) => notify.Descriptions.Add(new WebMessage()
                    {
                        Description = r.Description,
                        Item = r
                    }));
                    res.IsIntegreted = true;
                }
            }
            // IsIntegreted is set on the voucher and on every room whatever the outcome, rejected
            // rooms included.
            res.IsIntegreted = true;
            res.Rooms.ForEach(r => r.IsIntegreted = true);
            return notify;
        }

        /// <summary>
        /// Rooms without adults pass with an empty message. Otherwise each missing id appends its
        /// own message with no separator, so a room missing both hotel and board gives Otel
        /// BulunamadıPansiyon bulunamadı.
        /// </summary>
        public WebMessage MapingControl(ReservationDetailDto reservation)
        {
            WebMessage errors = new WebMessage();
            if (reservation.Adult == 0)
            {
                return errors;
            }

            if (reservation.HotelId == 0)
            {
                errors.Description = "Otel Bulunamadı";
            }
            if (reservation.BoardId == 0)
            {
                errors.Description += "Pansiyon bulunamadı";
            }
            if (reservation.RoomId == 0)
            {
                errors.Description += "Oda bulunamadı";
            }
            if (reservation.OperatorId == 0)
            {
                errors.Description += "Operator bulunamadı";
            }
            if (reservation.RoomNumber == 0)
            {
                errors.Description += "Oda sayısı bulunamadı";
            }

            if (!String.IsNullOrEmpty(errors.Description))
            {
                return errors;
            }

            if (reservation.ReservationType == 3)
            {
                return errors;
            }

            return errors;

        }

        public override WebMessage Validate(ReservationDetailDto reservation)
        {
            WebMessage errors = new WebMessage();
            // Checks run in this order: no adults means no errors, then the mapping errors, then
            // cancellations stop, then a voucher lookup, and finally the contract and price
            // checks.
            if (reservation.Adult == 0)
            {
                return errors;
            }
            // From here on, errors holds MapingControl's result, so mapping messages come before
            // any contract message.
            errors = MapingControl(reservation);
            if (reservation.ReservationType == 3)
            {
                return errors;
            }
            var voucherList = new List<string>();
            voucherList.Add(reservation.Voucher);
            if (!reservation.IsValidated)
            {
                // When the client returns anything for this voucher, the room is marked validated
                // and returned with only its mapping errors, and the contract search is skipped.
                var msgLst = _client.GetVoucher(voucherList);
                if (msgLst.Any())
                {
                    reservation.IsValidated = true;
                    return errors;
                }
            }

            if (!reservation.IsValidated)
            {
                // The contract search runs only while one of the two ids is still 0. A room that
                // arrives with both ids set keeps them and gets no price check.
                if (reservation.ContractId == 0 || reservation.SaleContractId == 0)
                {
                    // FindContract with 0 gives the buy-side ids and with 1 the sale-side ids, as
                    // the assignments at the end show.
                    List<int> ids = FindContract(0, reservation);
                    List<int> SaleIds = FindContract(1, reservation);
                    if (!ids.Any()) { errors.Description += "Alış kontratı bulunamadı"; }
                    if (!SaleIds.Any()) { errors.Description += "Satış kontratı bulunamadı"; }
                    // Children and babies (title Chd or containing Inf) are ordered by age before
                    // being packed into the six age slots. The order is descending when the
                    // contract's GetContractCalcAge value is 2, and ascending otherwise.
                    var yetiskin = new List<ReservationCustomerDto>();
                    foreach (int ncnt in ids)
                    {
                        if (_client.GetContractCalcAge(ncnt) == 2)
                        {
                            yetiskin = reservation.Customers.Where(p => p.Title == "Chd" || p.Title.Contains("Inf")).ToList().OrderByDescending(c => c.Age).ToList();
                        }
                        else
                        {
                            yetiskin = reservation.Customers.Where(p => p.Title == "Chd" || p.Title.Contains("Inf")).ToList().OrderBy(c => c.Age).ToList();
                        }
                        var yas = YasHesapla(yetiskin);
                        // CheckContractAccState receives the stay, sale date, hotel, room,
                        // contract id, adult count, the combined child-and-baby count and the six
                        // age slots. A false result means there is no price for that combination.
                        var trf = _client.CheckContractAccState(reservation.CheckinDate, reservation.CheckoutDate, reservation.SaleDate,
                            reservation.HotelId, reservation.RoomId, ncnt, reservation.Adult, (reservation.Child + reservation.Baby), yas[0].Value, yas[1].Value, yas[2].Value, yas[3].Value, yas[4].Value, yas[5].Value);
                        // A missing buy price replaces the message text so far, while a missing
                        // sale price below is appended to it.
                        if (!trf)
                        {
                            errors.Description = "Alış fiyatı bulunamadı";
                        }
                    }

                    foreach (int ncnt in SaleIds)
                    {
                        if (_client.GetContractCalcAge(ncnt) == 2)
                        {
                            yetiskin = reservation.Customers.Where(p => p.Title == "Chd" || p.Title.Contains("Inf")).ToList().OrderByDescending(c => c.Age).ToList();
                        }
                        else
                        {
                            yetiskin = reservation.Customers.Where(p => p.Title == "Chd" || p.Title.Contains("Inf")).ToList().OrderBy(c => c.Age).ToList();
                        }
                        var yas = YasHesapla(yetiskin);
                        var sltrf = _client.CheckContractAccState(reservation.CheckinDate, reservation.CheckoutDate, reservation.SaleDate,
                            reservation.HotelId, reservation.RoomId, ncnt, reservation.Adult, (reservation.Child + reservation.Baby), yas[0].Value, yas[1].Value, yas[2].Value, yas[3].Value, yas[4].Value, yas[5].Value);
                        if (!sltrf)
                        {
                            errors.Description += " Satış fiyatı bulunamadı";
                        }
                    }

                    // Contract ids are written back only when no message was produced. The first
                    // id fills the main fields, and a second id, if any, fills the fields ending
                    // in 2.
                    if (string.IsNullOrEmpty(errors.Description))
                    {
                        if (ids.Any())
                        {
                            reservation.ContractId = ids[0];
                            reservation.BuyInvContractId = ids[0];

                            if (ids.Count > 1)
                            {
                                reservation.ContractId2 = ids[1];
                                reservation.BuyInvContractId2 = ids[1];
                            }
                        }

                        if (SaleIds.Any())
                        {
                            reservation.SaleContractId = SaleIds[0];
                            reservation.SaleInvContractId = SaleIds[0];

                            if (SaleIds.Count > 1)
                            {
                                reservation.SaleContractId2 = SaleIds[1];
                                reservation.SaleInvContractId2 = SaleIds[1];
                            }
                        }
                    }
                }
            }
            return errors;
        }


        /// <summary>
        /// Returns exactly six age slots, with -1 meaning empty, filled from the first ages of the
        /// list in order. Example: ages 12 and 4 give 12, 4, -1, -1, -1, -1, and an empty list
        /// gives six -1 values.
        /// </summary>
        private List<int?> YasHesapla(List<ReservationCustomerDto> yaslar)
        {
            List<int?> x = new List<int?>();
            x.Add(-1);
            x.Add(-1);
            x.Add(-1);
            x.Add(-1);
            x.Add(-1);
            x.Add(-1);
            // The -1 defaults are written first, so any slot beyond the list length stays -1
            // without reaching the branches below.
            if (yaslar.Count > 0)
            {
                if (yaslar.Count() >= 1)
                {
                    x[0] = yaslar[0].Age;
                }
                else
                {
                    x[0] = -1;
                }
                if (yaslar.Count() >= 2)
                {
                    x[1] = yaslar[1].Age;
                }
                else
                {
                    x[1] = -1;
                }
                if (yaslar.Count() >= 3)
                {
                    x[2] = yaslar[2].Age;
                }
                else
                {
                    x[2] = -1;
                }
                if (yaslar.Count() >= 4)
                {
                    x[3] = yaslar[3].Age;
                }
                else
                {
                    x[3] = -1;
                }
                if (yaslar.Count() >= 5)
                {
                    x[4] = yaslar[4].Age;
                }
                else
                {
                    x[4] = -1;
                }
                if (yaslar.Count() == 6)
                {
                    x[5] = yaslar[5].Age;
                }
                else
                {
                    x[5] = -1;
                }
            }
            return x;
        }

        public override WebMessage ShareReservationDetail(string voucher, int operatorId)
        {
            return new WebMessage();
        }
    }
}
