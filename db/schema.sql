-- The tables that the Export XML for Tally page reads and marks.
CREATE TABLE IF NOT EXISTS college (
    college_code INT PRIMARY KEY,
    collname VARCHAR(100)
);

-- The cash or bank ledger into which a college's receipts are taken.
CREATE TABLE IF NOT EXISTS account (
    acct_id INT PRIMARY KEY,
    college_code INT,
    acct_name VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS finyear (
    finyear_id INT PRIMARY KEY,
    college_code INT,
    fromdate DATE,
    todate DATE
);

-- One row per fee ledger of a receipt: a receipt of two fees is two rows with one receipt_no.
CREATE TABLE IF NOT EXISTS receipt (
    receipt_id INT AUTO_INCREMENT PRIMARY KEY,
    college_code INT,
    acct_id INT,
    receipt_type VARCHAR(10),
    receipt_no VARCHAR(30),
    receipt_date DATE,
    payer VARCHAR(100),
    ledger VARCHAR(100),
    amount DECIMAL(12,2),
    exported TINYINT NOT NULL DEFAULT 0
);
