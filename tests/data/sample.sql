-- Sample data for tries and tests (run after src/Velvifen_Live/Database.sql). Exam dates are
-- today's and yesterday's in India Standard Time as 'dd-MMM-yyyy', computed when loaded. TotalWords
-- holds the passage length in characters for the exams AllExams sizes with SetSizeForSsc.

CREATE TEMP TABLE Day AS
SELECT strftime('%d-', t) || substr('JanFebMarAprMayJunJulAugSepOctNovDec', strftime('%m', t) * 3 - 2, 3) || strftime('-%Y', t) AS Today,
       strftime('%d-', y) || substr('JanFebMarAprMayJunJulAugSepOctNovDec', strftime('%m', y) * 3 - 2, 3) || strftime('-%Y', y) AS Yesterday,
       CASE WHEN time(t) < '21:00' THEN strftime('%H:%M', t, '+2 hours') ELSE '23:58' END AS SoonStart
FROM (SELECT datetime('now', '+330 minutes') AS t, datetime('now', '+330 minutes', '-1 day') AS y);

INSERT INTO Exercises (id, ExName, Content, ContentLanguage) VALUES
(1, '', 'The river starts as a small stream high in the hills. It runs past farms and old villages, where people use its water for their fields and their homes. In the rainy season it grows wide and fast, and in the summer it becomes slow and quiet. Children play on its banks in the evening, and farmers watch the sky and hope for good rain. A river gives life to every town it touches, so we must keep it clean.', 'English'),
(2, '', 'esjk ns''k Hkkjr egku gSA bl ns''k ds yksx esgurh gSaA fdlku [ksrksa esa dke djrs gSa vkSj cPps fo|ky; tkrs gSaA ge lc fgUnh Hkk"kk ls I;kj djrs gSaA le; dk lnqi;ksx djuk pkfg,A ifjJe ls gh lQyrk feyrh gSA', 'Hindi'),
(3, '', 'Good habits are built one day at a time. A student who reads for half an hour every morning will finish many books in a year. Typing is the same: a few minutes of steady practice each day, with the eyes on the screen and the fingers on the home keys, brings more speed than long hours once a week. Accuracy comes first, and speed follows when the hands learn the way.', 'English'),
(4, 'Ex-1_80w', 'le; dk lnqi;ksx djuk pkfg,A ifjJe ls gh lQyrk feyrh gSA esjk ns''k Hkkjr egku gSA', 'Hindi'),
(5, 'Ex-2_100w', 'The meeting of the committee was held on Monday. The members agreed that the new road should be finished before the rains.', 'English'),
(6, 'Ex-3_90w', 'Please keep your desk clean and switch off the lights and fans before you leave the office.', 'English'),
(7, 'Ex-4_70w', 'ge lc dks le; ij dk;kZy; vkuk pkfg, vkSj viuk dke /;ku ls djuk pkfg,A', 'Hindi');

INSERT INTO Exams (id, ExamDate, StartTime, EndTime, ExamMethod, ExamFor, TotalWords, ExamLanguage, ExamDuration, Content, AltKeys, Active)
SELECT 1, Today, '00:00', '23:59', 'Paragraph', 'HC LDC', 60, 'English', 10, 1, '', 1 FROM Day UNION ALL
SELECT 2, Today, '00:00', '23:59', 'Paragraph', 'HC LDC', 40, 'Hindi', 10, 2, 'Without Alt', 1 FROM Day UNION ALL
SELECT 3, Today, '00:00', '23:59', 'Paragraph', 'SSC CHSL', 1890, 'English', 10, 3, '', 1 FROM Day UNION ALL
SELECT 4, Today, '00:00', '23:59', 'Paragraph', 'SSC CGL', 2400, 'English', 15, 3, '', 1 FROM Day UNION ALL
SELECT 5, Today, '00:00', '23:59', 'Paragraph', 'RSSB LDC', 40, 'Hindi', 10, 2, 'Moderate Alt', 1 FROM Day UNION ALL
SELECT 6, Today, '00:00', '23:59', 'Paragraph', 'Steno', 16, 'Hindi', 10, 4, '', 1 FROM Day UNION ALL
SELECT 7, Today, '00:00', '23:59', 'Paragraph', 'Steno', 22, 'English', 10, 5, '', 1 FROM Day UNION ALL
SELECT 8, Today, '00:00', '23:59', 'Paragraph', 'KVS', 2000, 'English', 10, 3, '', 1 FROM Day UNION ALL
SELECT 9, Today, '00:00', '23:59', 'Paragraph', 'NTPC New', 1500, 'English', 10, 1, '', 1 FROM Day UNION ALL
SELECT 10, Today, '00:00', '23:59', 'Line', 'RSSB IA', 60, 'English', 5, 1, '', 1 FROM Day UNION ALL
SELECT 11, Today, SoonStart, '23:59', 'Paragraph', 'HC LDC', 60, 'English', 10, 3, '', 1 FROM Day UNION ALL
SELECT 12, Yesterday, '00:00', '23:59', 'Paragraph', 'HC LDC', 60, 'English', 10, 3, '', 1 FROM Day UNION ALL
SELECT 13, Yesterday, '00:00', '23:59', 'Paragraph', 'SSC CHSL', 1890, 'English', 10, 1, '', 1 FROM Day;

INSERT INTO Registration (id, UserName, MachineKey, Activate, OTP) VALUES
(1, 'Asha Verma', ' __ 1 __ 5.2 __ DD', 1, ''),
(2, 'Ravi Kumar', ' __ 1 __ 5.2 __ DD', 1, ''),
(3, 'Neha Sharma', ' __ 1 __ 5.2 __ DD', 1, ''),
(4, 'Imran Khan', ' __ 1 __ 5.2 __ DD', 1, '482913');

INSERT INTO Result (ExamId, StudentId, Net, Gross, Err, Marks, ExamDate)
SELECT 1, 1, 38.5, 41.0, 93.9, 21.5, Today FROM Day UNION ALL
SELECT 1, 2, 35.0, 39.5, 88.6, 18.0, Today FROM Day UNION ALL
SELECT 1, 3, 34.5, 36.0, 95.8, 18.0, Today FROM Day UNION ALL
SELECT 6, 2, 76.0, 80.0, 95.0, 23.5, Today FROM Day UNION ALL
SELECT 12, 1, 40.0, 42.5, 94.1, 22.0, Yesterday FROM Day UNION ALL
SELECT 12, 2, 36.5, 40.0, 91.3, 19.5, Yesterday FROM Day UNION ALL
SELECT 12, 3, 36.5, 38.0, 96.1, 19.5, Yesterday FROM Day UNION ALL
SELECT 12, 4, 28.0, 35.0, 80.0, 14.0, Yesterday FROM Day;

INSERT INTO SscResult (ExamId, StudentId, CHSL, CGL, Error, TypedChar, RightChar, NetSpeed, GrossSpeed) VALUES
(3, 1, 'Qualified', 'Not Qualified', 6.2, 1880, 1763, 35.3, 37.6),
(3, 3, 'Not Qualified', 'Not Qualified', 9.5, 1650, 1493, 29.9, 33.0),
(13, 1, 'Qualified', 'Qualified', 3.1, 1900, 1841, 36.8, 38.0),
(13, 2, 'Qualified', 'Qualified', 3.1, 1900, 1841, 36.8, 38.0),
(13, 4, 'Not Qualified', 'Not Qualified', 12.0, 1500, 1320, 26.4, 30.0);

INSERT INTO TrialDays (TrialDays) VALUES (3);
INSERT INTO VelvifenVersion (SV) VALUES ('5.2');
INSERT INTO Pegam (Exam, msg) VALUES ('HC LDC', 'New HC LDC tests are added every day at 10 AM.');
INSERT INTO UrlChange (UrlAddress) VALUES ('http://127.0.0.1:8765/');
INSERT INTO ServerChange (ServerChange, ServerAddress, DbDetails) VALUES ('0', '127.0.0.1,14330', 'VelvifenDbTypingvelvifen');
