-- Bunker database: the tables and columns that the screens use.

CREATE TABLE Table_Itens (
    Codigo INT IDENTITY(1,1) PRIMARY KEY,
    Descricao VARCHAR(100),
    Categoria VARCHAR(50),
    Quantidade FLOAT,
    EstoqueMin FLOAT,
    UM TEXT,
    Fornecedor VARCHAR(100),
    Fabricante VARCHAR(100),
    Endereco VARCHAR(50),
    Valor FLOAT
);

CREATE TABLE Table_Fornecedor (
    Nome VARCHAR(100)
);

CREATE TABLE Table_Pedidos (
    Npedido INT IDENTITY(1,1) PRIMARY KEY,
    Codigo INT,
    Quantidade INT,
    Solicitante VARCHAR(100),
    UM VARCHAR(50)
);

CREATE TABLE Table_Pliberados (
    Pedido INT,
    Codigo INT,
    Descricao VARCHAR(100),
    Qsolicitada FLOAT,
    Solicitante VARCHAR(100)
);

CREATE TABLE Table_Solicitacoes (
    Solicitacao INT IDENTITY(1,1) PRIMARY KEY,
    Codigo INT,
    Quantidade_Disponivel FLOAT,
    Descricao VARCHAR(100),
    Fabricante VARCHAR(100),
    Quantidade_Solicitada FLOAT,
    Solicitante INT
);

CREATE TABLE Table_Usuarios (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    Nome VARCHAR(100),
    Cargo VARCHAR(100),
    Psenha VARCHAR(100),
    Ssenha VARCHAR(100)
);

CREATE TABLE Table_Financeiro (
    ID INT IDENTITY(1,1) PRIMARY KEY,
    Nome VARCHAR(100),
    Cargo VARCHAR(100),
    Psenha VARCHAR(100),
    Ssenha VARCHAR(100)
);
