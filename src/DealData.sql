create table Point_User_Clothes (UserName text, UserPhone text, UserVIPNo text);
create table Balance (UserVIPNO text, UndoIntegral text, AllIntegral text, DoIntegral text, AllConsume text);
