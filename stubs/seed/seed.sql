-- Data for a first try of the start command (stubs/start.sh): one face machine, the stand-in at 127.0.0.1:4370.
INSERT INTO dbo.[HRTimekeepingMachine] ([MachineID], [ShortCode], [MachineCode], [MachineName], [Location], [IPAddress], [IsComming], [Port], [PasswordMachine], [MachineNumber], [CreatedDate], [CreateUser], [Inactive])
VALUES ('6f1c2a7e-3b4d-4c8e-9a10-2b3c4d5e6f70', N'M01', N'M01', N'Máy cổng chính', N'Cổng chính', N'127.0.0.1', 1, 4370, N'123', 1, GETDATE(), N'seed', 0);
GO
