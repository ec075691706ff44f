-- The program's stored procedures and functions that the data access of 013_Reel/src/DataAccess calls
-- (the Web API's services), each worked out from its callers. They run on the program's tables (../schema.sql).

-- A user's name (REEL_KULLANICILAR of the database the statement runs in).
create function [dbo].[reelfn_0_KullaniciAdi](@userid int)
returns nvarchar(500)
as
begin
return (select user_adi from REEL_KULLANICILAR where user_id = @userid);
end
GO
