-- stock.accdb 의 스키마. 데이터베이스 파일이 없을 때 이 파일로 만든다.
-- (double) 로 읽는 값은 DOUBLE NOT NULL DEFAULT 0 이어야 한다 (Mono.Data.Sqlite 는 REAL 을 float 으로 읽는다).

-- 보유 종목 (당일 매수/매도 횟수, 고가 수익율 등)
CREATE TABLE xing_tr_0424 (
    shcode TEXT PRIMARY KEY,
    hname TEXT,
    ct1 DOUBLE NOT NULL DEFAULT 0,
    s_date DATETIME,
    jogun TEXT NOT NULL DEFAULT '',
    pamt DOUBLE,
    sp1 DOUBLE NOT NULL DEFAULT 0,
    sp2 DOUBLE NOT NULL DEFAULT 0,
    sp3 DOUBLE NOT NULL DEFAULT 0,
    sp4 DOUBLE NOT NULL DEFAULT 0,
    sp5 DOUBLE NOT NULL DEFAULT 0,
    sp6 DOUBLE NOT NULL DEFAULT 0,
    sp7 DOUBLE NOT NULL DEFAULT 0,
    sp16 DATETIME
);

-- 종목 마스터 (c1 지정종목, c2 제외종목, c10 상장 표시, c11 매도 시각)
CREATE TABLE xing_tr_1833 (
    shcode TEXT PRIMARY KEY,
    hname TEXT,
    c1 DOUBLE NOT NULL DEFAULT 0,
    c2 DOUBLE NOT NULL DEFAULT 0,
    c3 TEXT, c4 TEXT, c5 TEXT, c6 TEXT, c7 TEXT, c8 TEXT, c9 TEXT,
    c10 DOUBLE,
    c11 DATETIME,
    c12 TEXT, c13 TEXT, c14 TEXT, c15 TEXT
);

-- 매도 완료 기록
CREATE TABLE xing_tr_final (
    shcode TEXT,
    hname TEXT,
    s_date DATETIME,
    pamt DOUBLE,
    jogun TEXT,
    price TEXT,
    s_date2 DATETIME
);
