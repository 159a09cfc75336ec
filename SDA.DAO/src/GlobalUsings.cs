global using AppContext = SDA.DAO.Base.AppContext;
